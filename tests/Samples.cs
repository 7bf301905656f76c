using System;
using System.IO;
using System.IO.Compression;

namespace DOCXMigrator.Tests
{
    /// <summary>
    /// Sample sources: "PST" files of the stand-in (ZIP archives of .eml and .vcf entries) in a fresh folder.
    /// </summary>
    internal static class Samples
    {
        public static string NewFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), "docxmigrator-tests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }

        public static string Message(string subject, string body)
        {
            return "From: Ann Lee <ann@example.com>\r\nTo: bob@example.com\r\nSubject: " + subject
                + "\r\nDate: Fri, 18 Dec 2026 10:00:00 +0000\r\n\r\n" + body + "\r\n";
        }

        public const string Contact = "BEGIN:VCARD\r\nVERSION:3.0\r\nFN:Ann Lee\r\nN:Lee;Ann;;;\r\n"
            + "EMAIL;TYPE=internet:ann@example.com\r\nTEL;TYPE=work,voice:555 0100\r\nEND:VCARD\r\n";

        /// <summary>
        /// Writes a PST whose entries are given as pairs of path and content.
        /// </summary>
        public static string Pst(string folder, string name, params string[] entries)
        {
            string path = Path.Combine(folder, name);
            using (ZipArchive zip = ZipFile.Open(path, ZipArchiveMode.Create))
            {
                for (int i = 0; i < entries.Length; i += 2)
                {
                    using (StreamWriter writer = new StreamWriter(zip.CreateEntry(entries[i]).Open()))
                        writer.Write(entries[i + 1]);
                }
            }
            return path;
        }

        /// <summary>
        /// Three messages in Inbox and Sent, and one contact.
        /// </summary>
        public static string MailPst(string folder)
        {
            return Pst(folder, "mail.pst",
                "Inbox/hello.eml", Message("Hello", "Hi there."),
                "Inbox/plan.eml", Message("Plan: Q1/Q2?", "The plan."),
                "Sent/reply.eml", Message("Re: Hello", "Thanks."),
                "Contacts/ann.vcf", Contact);
        }
    }
}
