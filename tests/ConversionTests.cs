/*
 * Drives the main window's ReadFolderStructure through reflection on sample PST archives and
 * checks what each output format leaves on disk. Each test gets its own temporary folder, which
 * serves both as the window's tempDirectory and as the parent of the out folder. Most tests go
 * through Convert, which reads one source into out and returns the files found there. The PST test
 * hands over a folder of a newly created store instead, and the last two tests drive the window's
 * buttons or its report calls around the conversion.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Aspose.Email.Storage.Pst;
using MimeKit;
using Xunit;

namespace DOCXMigrator.Tests
{
    /// <summary>
    /// ReadFolderStructure as StartConversion and MigrateToPst call it, for one source file.
    /// </summary>
    public class ConversionTests
    {
        private readonly string folder = Samples.NewFolder();

        private string Output
        {
            get { return Path.Combine(folder, "out"); }
        }

        /// <summary>
        /// Returns every file under the output folder in sorted order, so tests can index into the
        /// result. When the conversion never created the folder, an empty array comes back instead
        /// of an exception, which the stop test relies on. before runs after tempDirectory is set
        /// and before the conversion, for flags such as m_bCancelConversion.
        /// </summary>
        private string[] Convert(int format, string source, Action<Window> before = null)
        {
            string output = Output;
            using (Window window = new Window())
            {
                window.Set("tempDirectory", folder + "\\");
                if (before != null)
                    before(window);
                // A null folder with an output path is the file-format form of the call; the PST
                // test passes a folder and an empty output instead.
                window.Call("ReadFolderStructure", 1, format, null, output, source, "");
            }
            return Directory.Exists(output) ? Directory.GetFiles(output, "*", SearchOption.AllDirectories).OrderBy(f => f).ToArray() : new string[0];
        }

        [Fact]
        public void PstCopiesFoldersAndItemsUnderTheTarget()
        {
            string target = Path.Combine(folder, "target.pst");
            using (Window window = new Window())
            {
                // Create writes an empty file and the store keeps its path, so only the Dispose
                // below writes the folders and messages into it. The read-back with FromFile must
                // come after that Dispose, or it would find an empty file.
                PersonalStorage pst = PersonalStorage.Create(target, FileFormatVersion.Unicode);
                FolderInfo root = pst.CreatePredefinedFolder("mail", StandardIpmFolder.Inbox);
                // Format 0 with the created folder as the target copies the source's Inbox, Sent
                // and Contacts as subfolders of mail, and the contact is kept as an item, unlike
                // in the file formats.
                window.Call("ReadFolderStructure", 0, 0, root, "", Samples.MailPst(folder), "");
                pst.Dispose();
            }
            using (PersonalStorage pst = PersonalStorage.FromFile(target))
            {
                FolderInfo mail = pst.RootFolder.GetSubFolder("mail");
                Assert.Equal(2, mail.GetSubFolder("Inbox").EnumerateMapiMessages().Count());
                Assert.Single(mail.GetSubFolder("Sent").EnumerateMapiMessages());
                Assert.Equal("IPM.Contact", mail.GetSubFolder("Contacts").EnumerateMapiMessages().Single().MessageClass);
                Assert.Equal("Re: Hello", mail.GetSubFolder("Sent").EnumerateMapiMessages().Single().ToMailMessage().Subject);
            }
        }

        [Fact]
        public void PdfHoldsTheSubjectAndTheBody()
        {
            string[] files = Convert(1, Samples.MailPst(folder));
            // Three files for four items: the three messages each give a PDF and the contact in
            // Contacts gives none.
            Assert.Equal(3, files.Length);
            // Both Hello.pdf and Re_ Hello.pdf end in Hello.pdf, so the reply is excluded by the
            // Re in its name.
            string pdf = files.Single(f => f.EndsWith("Hello.pdf") && !f.Contains("Re"));
            iTextSharp.text.pdf.PdfReader reader = new iTextSharp.text.pdf.PdfReader(pdf);
            string page = Encoding.ASCII.GetString(reader.GetPageContent(1));
            Assert.Contains("Hello", page);
            Assert.Contains("Hi there.", page);
            Assert.Contains("ann@example.com", page);
        }

        [Fact]
        public void MsgIsAnOutlookMessageWithTheSubject()
        {
            string[] files = Convert(2, Samples.MailPst(folder));
            Assert.Equal(3, files.Length);
            // The colon of the subject Re: Hello becomes an underscore in the file name, and the
            // message stays under its Sent folder.
            using (MsgReader.Outlook.Storage.Message message = new MsgReader.Outlook.Storage.Message(files.Single(f => f.EndsWith(Path.Combine("Sent", "Re_ Hello.msg")))))
                Assert.Equal("Re: Hello", message.Subject);
        }

        [Fact]
        public void EmlKeepsTheFolderStructureHeadersAndBody()
        {
            string[] files = Convert(3, Samples.MailPst(folder));
            // Plan: Q1/Q2? shows that ':', '/' and '?' each become '_', and the contact gives no
            // .eml. Paths are made relative by cutting off the out folder and the separator after
            // it.
            Assert.Equal(new[] { "Inbox/Hello.eml", "Inbox/Plan_ Q1_Q2_.eml", "Sent/Re_ Hello.eml" },
                files.Select(f => f.Substring(Path.Combine(folder, "out").Length + 1)));
            // files[0] is Inbox/Hello.eml because the list is sorted.
            MimeMessage message = MimeMessage.Load(files[0]);
            Assert.Equal("Hello", message.Subject);
            Assert.Equal("ann@example.com", message.From.Mailboxes.Single().Address);
            Assert.Equal("Hi there.", message.TextBody.Trim());
        }

        [Fact]
        public void HtmlShowsTheSubjectAndTheBody()
        {
            string[] files = Convert(4, Samples.MailPst(folder));
            // After sorting, files[0] lies in Inbox and holds the Hello message.
            string html = File.ReadAllText(files[0]);
            Assert.Contains("Hello", html);
            Assert.Contains("Hi there.", html);
        }

        [Fact]
        public void CsvHasOneRowPerContactWithEveryValueInItsColumnAndQuotesDoubled()
        {
            // The contacts have no address, no fax, one work phone and one e-mail address.
            string source = Samples.Pst(folder, "people.pst", "Contacts/ann.vcf", Samples.Contact,
                "Contacts/bob.vcf", Samples.Contact.Replace("Ann", "Bob").Replace("ann@", "bob@").Replace("END:", "NOTE:Say \"hi\"\r\nEND:"),
                "Inbox/hello.eml", Samples.Message("Hello", "Hi."));
            // Format 5 writes one file for the whole source, and the message in Inbox adds no line
            // to it.
            string[] files = Convert(5, source);
            string[] rows = File.ReadAllLines(Assert.Single(files));
            Assert.Equal(2, rows.Length);
            // Splitting on commas is enough because none of these values holds a comma. The
            // indexes are the columns where the full name, first name, last name, work phone,
            // e-mail address and note land.
            string[] columns = rows[1].Split(',');
            Assert.Equal("\"Bob Lee\"", columns[1]);
            Assert.Equal("\"Bob\"", columns[2]);
            Assert.Equal("\"Lee\"", columns[4]);
            Assert.Equal("\"555 0100\"", columns[33]);
            Assert.Equal("\"bob@example.com\"", columns[59]);
            // The note Say "hi" comes out wrapped in quotes with each inner quote doubled.
            Assert.Equal("\"Say \"\"hi\"\"\"", columns[79]);
        }
    
        [Fact]
        public void TheLimitedVersionStopsAtFiveItems()
        {
            string source = Samples.Pst(folder, "many.pst", Enumerable.Range(1, 7)
                .SelectMany(i => new[] { "Inbox/" + i + ".eml", Samples.Message("Message " + i, "Body.") }).ToArray());
            // Seven messages give only five files because the window starts with m_bIsDemoVersion
            // set, which StartTests checks.
            Assert.Equal(5, Convert(3, source).Length);
        }

        [Fact]
        public void StopLeavesTheRemainingItems()
        {
            // The cancel flag is set before the call, so no item is written and the output folder
            // may not exist; Convert then returns its empty array.
            string[] files = Convert(3, Samples.MailPst(folder), window => window.Set("m_bCancelConversion", true));
            Assert.Empty(files);
        }

        [Fact]
        public void NamesComeFromTheSubjectWithoutOverwritingAnother()
        {
            string source = Samples.Pst(folder, "names.pst", "Inbox/1.eml", Samples.Message("Same", "One."),
                "Inbox/2.eml", Samples.Message("Same", "Two."), "Inbox/3.eml", Samples.Message("", "Three."),
                "Inbox/4.eml", Samples.Message("a/b*c", "Four."));
            string[] files = Convert(3, source);
            // The ordinal sort puts Same (1).eml before Same.eml because a space sorts before a
            // dot, and it puts lowercase a_b_c.eml after every uppercase name. The empty subject
            // still gives a file, named 3.eml, and '/' and '*' each become '_'.
            Assert.Equal(new[] { "3.eml", "Same (1).eml", "Same.eml", "a_b_c.eml" }, files.Select(Path.GetFileName).OrderBy(f => f, StringComparer.Ordinal));
            // The second message with the repeated subject is the one that gets the (1) suffix;
            // the first keeps the plain name.
            Assert.Equal("Two.", MimeMessage.Load(files.Single(f => f.EndsWith("Same (1).eml"))).TextBody.Trim());
        }

        [Fact]
        public void ConvertClickedDuringTheEndMessageLeavesTheNextRunConverting()
        {
            Samples.MailPst(folder);
            using (Window window = new Window())
            {
                window.Form.Show();
                window.Answer(folder);
                window.Call("BrowseSourceFolder", null, EventArgs.Empty);
                window.Call("footerRightButton_Click", null, EventArgs.Empty);
                window.WaitFor(() => !window.Get<System.ComponentModel.BackgroundWorker>("backgroundWorker1").IsBusy);
                // Nodes[0] is the machine node and its single child is the scanned folder, so
                // checking that child takes in mail.pst beneath it.
                window.Get<TreeView>("saveAttachmentTreeView").Nodes[0].Nodes[0].Checked = true;
                window.Get<ComboBox>("formatComboBox").SelectedIndex = 3;

                // Answering stops here so that the modal form shown at the end of the first run
                // stays open while convert is clicked again.
                window.Answer();
                window.Get<TextBox>("attachmentFileName").Text = Path.Combine(folder, "first");
                window.Call("convertButton_Click", null, EventArgs.Empty);
                // A modal form means that the first run has reached its end message.
                window.WaitFor(() => Application.OpenForms.Cast<Form>().Any(form => form.Modal));
                // This is the click under test, made while that message is still open.
                window.Call("convertButton_Click", null, EventArgs.Empty);
                // Resuming the answers closes the open message and lets the first run's thread
                // finish.
                window.Answer(folder);
                window.WaitFor(() => !window.Get<Thread>("thdStartConversion").IsAlive);

                window.Get<TextBox>("attachmentFileName").Text = Output;
                // This run writes to out and must convert all three messages for the assertion
                // below. WaitFor gives up after 20 seconds without failing, so a stalled run shows
                // up only in that count.
                window.Call("convertButton_Click", null, EventArgs.Empty);
                window.WaitFor(() => !window.Get<Thread>("thdStartConversion").IsAlive);
            }
            Assert.Equal(3, Directory.GetFiles(Output, "*.eml", SearchOption.AllDirectories).Length);
        }

        [Fact]
        public void TheReportListsTheSourcesReadTheOneThatCouldNotBeOpenedAndTheTotals()
        {
            string good = Samples.MailPst(folder);
            string bad = Path.Combine(folder, "notes.pst");
            File.WriteAllText(bad, "not a PST");
            string report;
            using (Window window = new Window())
            {
                window.Set("tempDirectory", folder + "\\");
                window.Call("StartErrorReport", folder, "EML");
                window.Call("ReadFolderStructure", 1, 3, null, Output, good, "");
                // The second source is a text file with a .pst name; it cannot be opened and is
                // counted as not converted.
                window.Call("ReadFolderStructure", 2, 3, null, Output, bad, "");
                window.Call("SaveErrorReport", false);
                report = File.ReadAllText(window.Get<string>("strReportPath"));
            }
            Assert.Contains("Input: " + good, report);
            Assert.Contains("Not converted: EML", report);
            Assert.Contains("Input: " + bad, report);
            // One file read and one file not converted give the two in all asserted below.
            Assert.Contains("Files read: 1", report);
            Assert.Contains("Files not converted: 1", report);
            Assert.Contains("Files in all: 2", report);
            Assert.Contains("Status: Completed", report);
        }
    }
}
