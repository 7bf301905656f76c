using Aspose.Email;
using Aspose.Email.Mapi;
using Aspose.Email.Storage.Pst;
using Aspose.Words;
using EmbeddedResources;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Syncfusion.Licensing;

using itext = iTextSharp.text;
using iTextSharp.text.pdf;


namespace DOCXMigrator
{
    public partial class MainWindow : Form
    {
        // The output formats by their index in the list: PST, PDF, MSG, EML, HTML and the contacts' CSV.
        private static readonly string[] FormatExtensions = { ".pst", ".pdf", ".msg", ".eml", ".html", ".csv" };

        private bool m_bCancelConversion;
        private bool m_bIsDemoVersion = true;
        private int iTotalConversions;
        private string title;
        private int preferredFormatIndex;
        private int pdfConverterIndex;
        private string strOutputPath;
        private string strPstFolder;
        private string tempDirectory;
        private StringBuilder reportText = new StringBuilder();
        private int iProcessedPsts;
        private int iUnsupportedPsts;
        private string strReportPath;
        private bool m_bShowAllFormats;
        private List<string> srcPstFiles = new List<string>();
        private string strSourceDirectory = string.Empty;
        private string strInputPath;
        private string strSourcePath;
        private TreeNode treeNode;
        private bool chkForSourceFiles;
        private bool m_bCancelGettingFolder;
        private Thread thdStartConversion;
        private string mystrExtension;
        private string outlookstrOutPath;
        private TreeNode outputProjectNode;
        private int iCurrentScreen;

        public MainWindow()
        {
            InitializeComponent();
            InitializeSettings();
            title = Text;
            // The scan's stop button and status show only while a scan runs.
            footerLeftButton.Visible = false;
            progressStatusLabel.Visible = false;
            ShowScreen(0);
        }

        /// <summary>
        /// Create a list of strings containing file paths for checkedItems in the tree.
        /// </summary>
        /// <param name="nodes"></param>
        /// <returns></returns>
        private List<string> CollectCheckedFiles(TreeNodeCollection nodes)
        {
            List<string> retVal = new List<string>();
            if (nodes != null)
            {
                foreach (TreeNode node in nodes)
                {
                    // The machine node at the top holds no path of its own.
                    if (node.Checked && node.Level > 0)
                    {
                        string startPath = Environment.MachineName + @"\";
                        // The tree's FullPath starts with the machine-name node, so stripping it
                        // leaves a file-system path, e.g. "HOST\C:\docs\a.vcf" becomes
                        // "C:\docs\a.vcf".
                        string fullPath = node.FullPath.Replace(startPath, "");

                        
                        FileAttributes attr = File.GetAttributes(fullPath);
                        
                        //
                        //Checked folders are not added, only checked files.
                        //
                        if ((attr & FileAttributes.Directory) != FileAttributes.Directory)
                            retVal.Add(fullPath);

                    }
                    // Children are walked whether or not this node is checked, so checked files
                    // under an unchecked folder are still collected.
                    retVal.AddRange(CollectCheckedFiles(node.Nodes));
                }
            }

            return retVal;
        }

        protected override void Dispose(bool disposing) 
        {
            if (disposing && (components != null)) 
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void HandleNoOpEvent(object sender, EventArgs e) 
        {
        }

        private void PrepareTempDirectory(object sender, EventArgs e) 
        {   
            tempDirectory = System.IO.Path.GetTempPath();

            try
            {
                // The name holds the start time to the millisecond, so another run does not reuse
                // (and wipe) this folder.
                string datepattern = DateTime.Now.ToString("yyyy-MM-dd-HH-mm-ss-fff");
                tempDirectory = tempDirectory + @"Converter\" + datepattern;

                try
                {
                    if (!Directory.Exists(tempDirectory))
                    {
                        Directory.CreateDirectory(tempDirectory);
                    }
                    else
                    {
                        Directory.Delete(tempDirectory, true);
                        Directory.CreateDirectory(tempDirectory);
                    }
                }
                catch
                {
                    
                }

                // The separator is appended even if creation failed, because the catch above
                // swallows errors.
                tempDirectory += @"\";

            }
            catch
            {

            }


            // The tree and licences load even when folder setup fails.
            LoadIncrementalUpdateBrowseTree();
            RegisterLicenses();

        }

        /// <summary>
        /// The tree before any source is picked: the machine with its drives, each read on first expansion.
        /// </summary>
        private void LoadIncrementalUpdateBrowseTree()
        {
            saveAttachmentTreeView.Nodes.Clear();
            TreeNode root = saveAttachmentTreeView.Nodes.Add(Environment.MachineName, Environment.MachineName, 0, 0);
            foreach (string drive in Environment.GetLogicalDrives())
            {
                TreeNode driveNode = root.Nodes.Add(drive, drive, 2, 2);
                driveNode.Tag = drive;
                driveNode.Nodes.Add(null, ResourceStrings.ReadInternedString(3148), 2, 2);
            }
            root.Expand();
            saveAttachmentTreeView.AfterExpand += PopulateDirectoryNode;
        }

        /// <summary>
        /// Screens of the Settings tab: 0 the source, 1 the tree of PST files, 2 format, destination and progress.
        /// </summary>
        private void ShowScreen(int iScreenNo)
        {
            iCurrentScreen = iScreenNo;
            pdfRadio.Visible = iScreenNo == 0;
            renameAttachmentCheckbox.Visible = iScreenNo == 0;
            attachmentHelpLabel.Visible = iScreenNo == 0;
            saveAttachmentButton.Visible = iScreenNo == 0;
            licenseFilePath.Visible = iScreenNo == 0;
            saveAttachmentTreeView.Visible = iScreenNo == 1;
            activationNoteContainer.Visible = iScreenNo == 2;
            exportTextButton.Enabled = iScreenNo > 0;
            footerRightButton.Enabled = iScreenNo < 2;
        }

        private void exportTextButton_Click(object sender, EventArgs e)
        {
            ShowScreen(Math.Max(iCurrentScreen - 1, 0));
        }

        /// <summary>
        /// Leaving the source screen after a source was picked (which empties the tree) lists its PST files in the tree.
        /// </summary>
        private void footerRightButton_Click(object sender, EventArgs e)
        {
            if (iCurrentScreen == 0 && saveAttachmentTreeView.Nodes.Count == 0 && !backgroundWorker1.IsBusy)
            {
                footerLeftButton.Visible = true;
                progressStatusLabel.Visible = true;
                progressStatusLabel.BringToFront();
                backgroundWorker1.RunWorkerAsync();
            }
            ShowScreen(Math.Min(iCurrentScreen + 1, 2));
        }

        /// <summary>
        /// Converts the checked files on a thread of its own; while that runs, the button stops it.
        /// </summary>
        private void convertButton_Click(object sender, EventArgs e)
        {
            if (thdStartConversion != null && thdStartConversion.IsAlive)
            {
                m_bCancelConversion = true;
                return;
            }
            srcPstFiles = CollectCheckedFiles(saveAttachmentTreeView.Nodes);
            m_bCancelConversion = false;
            convertButton.Text = StringResources.StrStop;
            formatComboBox.Enabled = false;
            attachmentFileName.Enabled = false;
            deleteLicenseEmailButton.Enabled = false;
            thdStartConversion = new Thread(preferredFormatIndex == 0 ? new ThreadStart(MigrateToPst) : StartConversion);
            thdStartConversion.Start();
        }

        private void closeButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void subscribeButton_Click(object sender, EventArgs e)
        {
        }

        private void EmailLicenseRadioButton_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void LicenseKeyRadioButton_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void MainWindow_ResizeBegin(object sender, EventArgs e)
        {
        }

        private void MainWindow_ResizeEnd(object sender, EventArgs e)
        {
        }

        private void MainWindow_SizeChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Paths from the system with '\' separators, as the code splits them; under Mono,
        /// MONO_IOMAP=all resolves such paths.
        /// </summary>
        private static string[] ToWindowsPaths(string[] paths)
        {
            return Array.ConvertAll(paths, path => path.Replace('/', '\\'));
        }

        private string GetMigrationString(int format)
        {
            return FormatExtensions[format].Substring(1).ToUpperInvariant();
        }

        /// <summary>
        /// Opens one source PST and walks its folders. For PST each item is added under target, in
        /// folders named as the source's; for the other formats each item is written under
        /// outputPath\&lt;folder path&gt;\, the contacts of a CSV into one file named as the source.
        /// </summary>
        private void ReadFolderStructure(int iNested, int format, FolderInfo target, string outputPath, string sourceFile, string folderPath)
        {
            mystrExtension = FormatExtensions[format];
            PersonalStorage pst;
            try
            {
                pst = PersonalStorage.FromFile(sourceFile);
            }
            catch (Exception ex)
            {
                WriteErrorEntry(sourceFile, GetMigrationString(format), ex.Message, outputPath);
                return;
            }

            using (pst)
            {
                createReportHeader(sourceFile, outputPath, pst.Store.DisplayName);
                ReadFolder(pst.RootFolder, target, folderPath);
            }

            void ReadFolder(FolderInfo folder, FolderInfo targetFolder, string strFolderPath)
            {
                string strOutputFolder = outputPath + strFolderPath;
                int iItem = 0;
                foreach (MapiMessage message in folder.EnumerateMapiMessages())
                {
                    if (m_bCancelConversion || (m_bIsDemoVersion && iTotalConversions >= 5))
                        return;
                    iItem++;
                    bool bContact = message.MessageClass == "IPM.Contact";
                    if (format == 0)
                    {
                        targetFolder.AddMessage(message);
                    }
                    else if (format == 5 && bContact)
                    {
                        Directory.CreateDirectory(outputPath);
                        string strCsvFile = outputPath + "\\" + Path.GetFileNameWithoutExtension(sourceFile) + mystrExtension;
                        File.AppendAllText(strCsvFile, getOutlookCsvLine((MapiContact)message.ToMapiMessageItem()) + Environment.NewLine);
                    }
                    else if (format != 5 && !bContact)
                    {
                        WriteMessage(message.ToMailMessage(), format, strOutputFolder, iItem, folder.DisplayName);
                    }
                    else
                    {
                        continue;
                    }
                    iTotalConversions++;
                    UpdateProgressDisplay(iTotalConversions);
                }
                foreach (FolderInfo subFolder in folder.GetSubFolders())
                {
                    FolderInfo targetSubFolder = null;
                    if (format == 0)
                        targetSubFolder = targetFolder.GetSubFolder(subFolder.DisplayName) ?? targetFolder.AddSubFolder(subFolder.DisplayName, StringResources.FolderContainerClass);
                    ReadFolder(subFolder, targetSubFolder, strFolderPath + "\\" + subFolder.DisplayName);
                }
            }
        }

        /// <summary>
        /// Writes one message as PDF, MSG, EML or HTML, named by its subject (or its place in the folder)
        /// without overwriting another. A PDF is the message's HTML, kept in the temp folder, laid out.
        /// </summary>
        private void WriteMessage(MailMessage mailMessage, int format, string strOutputFolder, int iItem, string folderName)
        {
            Directory.CreateDirectory(strOutputFolder);
            string strName = GetSafeSubject(mailMessage, iItem, folderName);
            if (strName.Length == 0)
                strName = iItem.ToString();
            string strFile = strOutputFolder + "\\" + strName;
            for (int i = 1; File.Exists(strFile + mystrExtension); i++)
                strFile = strOutputFolder + "\\" + strName + " (" + i + ")";
            strFile += mystrExtension;

            if (format == 1)
            {
                string strHtmlFile = tempDirectory + iTotalConversions + ".html";
                mailMessage.Save(strHtmlFile, SaveOptions.DefaultHtml);
                string strHtml = File.ReadAllText(strHtmlFile, DetectEncodingFromFile(strHtmlFile));
                itext.Document document = new itext.Document(itext.PageSize.A4);
                using (FileStream stream = new FileStream(strFile, FileMode.Create))
                {
                    PdfWriter.GetInstance(document, stream);
                    document.Open();
                    foreach (itext.IElement element in itext.html.simpleparser.HtmlWorker.ParseToList(new StringReader(strHtml), null))
                        document.Add(element);
                    document.Close();
                }
            }
            else
            {
                mailMessage.Save(strFile, format == 2 ? SaveOptions.DefaultMsgUnicode : format == 3 ? SaveOptions.DefaultEml : SaveOptions.DefaultHtml);
            }
        }

        /// <summary>
        /// The output file when it exists, else its folder.
        /// </summary>
        private string GetFileToOpen(string strPath)
        {
            return File.Exists(strPath) ? strPath : Path.GetDirectoryName(strPath);
        }

        private bool CheckOutlookClosed()
        {
            return Process.GetProcessesByName("OUTLOOK").Length == 0;
        }

        private bool CheckOutputCreated()
        {
            return File.Exists(outlookstrOutPath);
        }
    }
}
