// Stand-in for Aspose.Email's PST storage (paid library, not served; no served package reads or writes
// real PST files). Its "PST" is a plain container: a ZIP archive whose folders are the store's folders,
// each message an .eml entry and each contact a .vcf entry, with the store's display name in the archive
// comment. A store is read whole into memory; a created one is written when it is disposed.
using System;
using System.Collections.Generic;
using System.IO;
using Aspose.Email.Mapi;
using ICSharpCode.SharpZipLib.Zip;

namespace Aspose.Email.Storage.Pst
{
    public enum FileFormatVersion
    {
        Unicode
    }

    public enum StandardIpmFolder
    {
        Inbox
    }

    public class PersonalStorage : IDisposable
    {
        private readonly string path;
        private FolderInfo predefinedFolder;

        private PersonalStorage(string path)
        {
            this.path = path;
            RootFolder = new FolderInfo(string.Empty);
        }

        public FolderInfo RootFolder { get; private set; }

        public FolderInfo Store
        {
            get { return RootFolder; }
        }

        public static PersonalStorage Create(string path, FileFormatVersion version)
        {
            // Fails here, as a real store would, when the file cannot be written.
            File.Create(path).Dispose();
            return new PersonalStorage(path);
        }

        public static PersonalStorage FromFile(string path)
        {
            PersonalStorage pst = new PersonalStorage(null);
            using (ZipFile zip = new ZipFile(path))
            {
                pst.RootFolder.ChangeDisplayName(zip.ZipFileComment);
                foreach (ZipEntry entry in zip)
                {
                    string[] names = entry.Name.TrimEnd('/').Split('/');
                    FolderInfo folder = pst.RootFolder;
                    for (int i = 0; i < (entry.IsDirectory ? names.Length : names.Length - 1); i++)
                        folder = folder.GetSubFolder(names[i]) ?? folder.AddSubFolder(names[i], string.Empty);

                    string extension = Path.GetExtension(entry.Name).ToLowerInvariant();
                    if (entry.IsFile && (extension == ".eml" || extension == ".vcf"))
                    {
                        MemoryStream content = new MemoryStream();
                        zip.GetInputStream(entry).CopyTo(content);
                        folder.AddMessage(new MapiMessage(extension, content.ToArray()));
                    }
                }
            }
            return pst;
        }

        public FolderInfo CreatePredefinedFolder(string name, StandardIpmFolder folderType)
        {
            if (predefinedFolder != null)
                throw new InvalidOperationException("The store has its " + folderType + " folder already.");
            predefinedFolder = RootFolder.AddSubFolder(name, string.Empty);
            return predefinedFolder;
        }

        public FolderInfo GetPredefinedFolder(StandardIpmFolder folderType)
        {
            return predefinedFolder;
        }

        public void Dispose()
        {
            if (path == null)
                return;
            using (ZipOutputStream zip = new ZipOutputStream(File.Create(path)))
            {
                zip.SetComment(RootFolder.DisplayName);
                Write(zip, RootFolder, string.Empty);
            }
        }

        private static void Write(ZipOutputStream zip, FolderInfo folder, string prefix)
        {
            int number = 0;
            foreach (MapiMessage message in folder.EnumerateMapiMessages())
            {
                zip.PutNextEntry(new ZipEntry(prefix + ++number + message.Extension));
                zip.Write(message.Content, 0, message.Content.Length);
            }
            foreach (FolderInfo subFolder in folder.GetSubFolders())
            {
                string name = prefix + subFolder.DisplayName + "/";
                zip.PutNextEntry(new ZipEntry(name));
                Write(zip, subFolder, name);
            }
        }
    }

    /// <summary>
    /// A folder of the store. The container class is not kept: the ZIP has no place for it.
    /// </summary>
    public class FolderInfo
    {
        private readonly List<FolderInfo> subFolders = new List<FolderInfo>();
        private readonly List<MapiMessage> messages = new List<MapiMessage>();

        internal FolderInfo(string displayName)
        {
            DisplayName = displayName;
        }

        public string DisplayName { get; private set; }

        public void ChangeDisplayName(string displayName)
        {
            DisplayName = displayName;
        }

        public IList<FolderInfo> GetSubFolders()
        {
            return subFolders.AsReadOnly();
        }

        public FolderInfo GetSubFolder(string name)
        {
            return subFolders.Find(folder => folder.DisplayName == name);
        }

        public FolderInfo AddSubFolder(string name, string containerClass)
        {
            FolderInfo folder = new FolderInfo(name);
            subFolders.Add(folder);
            return folder;
        }

        public IEnumerable<MapiMessage> EnumerateMapiMessages()
        {
            return messages.AsReadOnly();
        }

        public void AddMessage(MapiMessage message)
        {
            messages.Add(message);
        }
    }
}
