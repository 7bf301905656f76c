/*
 * Runs a batch conversion over the files in srcPstFiles and builds the source tree shown in
 * saveAttachmentTreeView. StartConversion walks each source file, mirrors its subfolder path under
 * the output folder in attachmentFileName.Text, passes it to ReadFolderStructure, logs through the
 * report helpers, and ends with a topmost message and an Explorer window. Tree building runs on
 * backgroundWorker1: FillTree and the recursive FillTreeView add nodes by calling Invoke on
 * AddTreeNode. AddTreeNode leaves the node it created in the treeNode field, and the caller reads
 * it back as the parent for the next level. FillTreeCompleted then finishes on the UI thread. The
 * flags m_bCancelConversion and m_bCancelGettingFolder, and the fields strSourceDirectory and
 * strSourcePath, are shared between these methods and the button handlers.
 */
using System;
using System.IO;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Diagnostics;
using System.Net.NetworkInformation;
using System.Net.Sockets;

namespace DOCXMigrator
{
    public partial class MainWindow : System.Windows.Forms.Form
    {
        // Overloaded show function for topmost messageboxes
        public static class TopMostMessageBox
        {
            /// <summary>
            /// Shows an OK box with an empty title above all other windows.
            /// </summary>
            public static DialogResult Show(string message)
            {
                return Show(message, string.Empty, MessageBoxButtons.OK);
            }

            public static DialogResult Show(string message, string title)
            {
                return Show(message, title, MessageBoxButtons.OK);
            }

            /// <summary>
            /// Creates a 1×1 owner form, places it by hand, brings it to the front and makes it
            /// topmost, then shows the box owned by it so the box inherits that z-order. The owner
            /// form is disposed once the box returns.
            /// </summary>
            public static DialogResult Show(string message, string title, MessageBoxButtons buttons)
            {
                Form topmostForm = new Form();

                // Create a tiny form (so it's invisible to the user)
                topmostForm.Size = new Size(1, 1);
                // Manual start position is required, or Windows ignores the Location set below.
                topmostForm.StartPosition = FormStartPosition.Manual;

                // store bottom and right coordinates
                Rectangle rect = SystemInformation.VirtualScreen;

                // The location is taken from the virtual screen bounds plus 10 pixels, not from
                // any monitor's working area.
                topmostForm.Location = new Point(rect.Bottom + 10, rect.Right + 10);
                topmostForm.Show();

                // Make sure the the dummy form gets focus
                topmostForm.Focus();
                topmostForm.BringToFront();
                topmostForm.TopMost = true;

                // Show our MsgBox within the context of the dummy Form.
                DialogResult result = MessageBox.Show(topmostForm, message, title, buttons);

                // Disposal only happens after MessageBox.Show returns, so the owner form stays
                // alive for as long as the box is open.
                topmostForm.Dispose(); // clean up.

                return result;
            }
        }

        /// <summary>
        /// Converts every file in srcPstFiles in order. Any error while handling one file is logged
        /// and the loop moves on to the next file. Errors outside the loop are reported once and
        /// the partial report is saved as cancelled.
        /// </summary>
        private void StartConversion()
        {
            try
            {
                // The label starts from the chosen format and is replaced by the first checked and
                // visible option, tested in this order: activateLicenseCheckbox, then
                // licenseKeyRadioButton, then emailLicenseRadioButton.
                string sMessage = GetMigrationString(preferredFormatIndex);

                if (activateLicenseCheckbox.Checked && activateLicenseCheckbox.Visible)
                    sMessage = APP_MESSAGES.MSG_CONVERTING_PDF_PWD;
                else if (licenseKeyRadioButton.Checked && licenseKeyRadioButton.Visible)
                    sMessage = APP_MESSAGES.MSG_CONVERTING_PDF_IMG;
                else if (emailLicenseRadioButton.Checked && emailLicenseRadioButton.Visible)
                    sMessage = APP_MESSAGES.MSG_CONVERTING_PDF_OCR;

                StartErrorReport(attachmentFileName.Text, sMessage);
                createReportLine(string.Format(APP_MESSAGES.MSG_CONVERTING, sMessage, srcPstFiles.Count));
                // Counter that the demo limit below compares against. It is reset here so each run
                // starts from zero.
                iTotalConversions = 0;
                // Length of the source root. It is used to cut each file path down to a path
                // relative to that root; the block below can replace it per file.
                int srcDirLength = strSourceDirectory.Length;
                string sPreviousDirectoryName = string.Empty;
                int iNestedFolders = 0;
                string sFinalMessage;

                for (int i = 0; i < srcPstFiles.Count; i++)
                {
                    try
                    {
                        // The cancel flag is read only between files, so a file already being
                        // converted finishes before the loop stops.
                        if (m_bCancelConversion)
                        {
                            createReportLine(APP_MESSAGES.MSG_USER_CANCELLED);
                            break;
                        }
                        else if (m_bIsDemoVersion)
                            if (iTotalConversions >= 5)
                            {
                                createReportLine(APP_MESSAGES.MSG_DEMO_EXPIRED_CONTACT_SUPPORT);
                                break;
                            }

                        string strCurrentFolder = srcPstFiles[i];
                        string strFileName = string.Empty;

                        //If a single file conversion
                        //Then Command line will have the draged file path ('strSrcDir' might have the folder name)
                        //which we cannot take as the inputpath.. Therefore extract the Directory name from the 'srcPstFiles'
                        try
                        {
                            // With no input path set, the source root is derived from the file
                            // itself. Searching for '\' from index 3 skips "C:\". Example:
                            // "C:\Mail\a.pst" finds index 7 and gives root "C:\Mail". "C:\a.pst"
                            // has no later '\', so the root becomes "C:\".
                            if (this.strInputPath.Length == 0)
                            {
                                int index = strCurrentFolder.IndexOf("\\", 3);  //excluding Drive letter starting
                                if (index != -1)
                                {
                                    string sTemp = strCurrentFolder.Substring(0, index);
                                    this.strSourceDirectory = sTemp;
                                    srcDirLength = strSourceDirectory.Length;
                                }
                                else
                                {
                                    this.strSourceDirectory = strCurrentFolder.Substring(0, 3);
                                    srcDirLength = strSourceDirectory.Length;
                                }
                            }
                        }
                        catch { }

                        strFileName = string.Empty;
                        // Splits the path into a display folder and a base file name. Example:
                        // "C:\Mail\x.y.pst" gives folder "C:\Mail" and name "x.y", because only
                        // the last '.' is stripped.
                        int index2 = strCurrentFolder.LastIndexOf('\\');
                        if (index2 != -1)
                        {
                            strFileName = strCurrentFolder.Substring((index2 + 1));
                            this.strPstFolder = strCurrentFolder.Substring(0, index2);

                            string sTemp1 = this.strPstFolder;
                            // Long folder paths are cut to their last 40 characters with "..." in
                            // front, 43 characters in all. Example: a 50-character path loses its
                            // first 10 characters.
                            if (sTemp1.Length > 40)
                            {
                                sTemp1 = sTemp1.Remove(0, sTemp1.Length - 40);
                                sTemp1 = "..." + sTemp1;
                            }
                            this.strPstFolder = sTemp1;

                            index2 = strFileName.ToString().LastIndexOf('.');
                            if (index2 != -1)
                                strFileName = strFileName.ToString().Substring(0, index2);
                        }

                        string outputFileNewPath = string.Empty;
                        int index1;

                        // The licence and e-mail options write straight into the output folder.
                        // Every other choice first adds a subfolder named after the last segment
                        // of the source root, so "C:\Mail" becomes "<output>\Mail". Note that the
                        // e-mail test here does not check Visible.
                        if ((licenseKeyRadioButton.Checked && licenseKeyRadioButton.Visible) || emailLicenseRadioButton.Checked)
                        {
                            outputFileNewPath = this.attachmentFileName.Text;
                        }
                        else
                        {
                            string strPath = string.Empty;
                            index1 = strSourceDirectory.ToString().LastIndexOf('\\');
                            if (index1 != -1)
                            {
                                strPath = strSourceDirectory.ToString().Substring((index1 + 1));
                                outputFileNewPath = strPath;
                                try
                                {
                                    outputFileNewPath = this.attachmentFileName.Text + "\\" + outputFileNewPath;
                                    // Directory.CreateDirectory also creates any missing parent
                                    // folders, so a not-yet-existing Desktop timestamp folder is
                                    // created here too. A failure is ignored and the path is kept.
                                    if (!System.IO.Directory.Exists(outputFileNewPath))
                                    {
                                        Directory.CreateDirectory(outputFileNewPath);
                                    }
                                }
                                catch { }
                            }
                            else
                            {
                                outputFileNewPath = this.attachmentFileName.Text;
                            }
                        }

                        // Path relative to the source root, after its separating '\'. Example:
                        // root "C:\Mail" and file "C:\Mail\2020\Q1\a.pst" give "2020\Q1\a.pst".
                        string sCurrentPath = strCurrentFolder.Substring((srcDirLength + 1));
                        index1 = strSourceDirectory.ToString().LastIndexOf('\\');
                        if (index1 != -1)
                        {
                            // Each pass moves one leading folder from sCurrentPath onto
                            // outputFileNewPath and creates it if missing. In the example this
                            // builds "<out>\Mail\2020", then "<out>\Mail\2020\Q1", and stops at
                            // "a.pst", which has no '\'.
                            while (index1 != -1)
                            {
                                index1 = sCurrentPath.IndexOf('\\');
                                if (index1 != -1)
                                {
                                    string strPath = sCurrentPath.Substring(0, index1);
                                    if (!System.IO.Directory.Exists(outputFileNewPath + "\\" + strPath))
                                    {
                                        outputFileNewPath = outputFileNewPath + "\\" + strPath;
                                        Directory.CreateDirectory(outputFileNewPath);
                                    }
                                    else
                                        outputFileNewPath = outputFileNewPath + "\\" + strPath;

                                    sCurrentPath = sCurrentPath.Remove(0, index1 + 1);
                                }
                                else
                                {
                                    break;
                                }
                            }
                        }

                        string strDirName = string.Empty;
                        index1 = strCurrentFolder.LastIndexOf('\\');
                        if (index1 != -1)
                        {
                            strDirName = strCurrentFolder.Substring(0, index1);
                            // Counts consecutive files that share a directory and resets to 1 when
                            // the directory changes. Files in A, A, B give 1, 2, 1. The value is
                            // passed to ReadFolderStructure.
                            if ((strDirName == sPreviousDirectoryName) || (sPreviousDirectoryName.Length == 0))
                                iNestedFolders++;
                            else
                                iNestedFolders = 1;

                            sPreviousDirectoryName = strDirName;
                        }
                        else iNestedFolders = i;

                        createReportLine(string.Format(APP_MESSAGES.MSG_CONVERTING_FILEINFO, (i + 1), srcPstFiles.Count, strFileName));

                        ReadFolderStructure(iNestedFolders, preferredFormatIndex, null, outputFileNewPath, strCurrentFolder, "");
                    }
                    catch (Exception exx)
                    {
                        // Logs the failing source file under the current conversion label and
                        // keeps going.
                        WriteErrorEntry(srcPstFiles[i], sMessage, exx.Message, "");
                    }
                }

                string msg;
                if (m_bCancelConversion) msg = APP_MESSAGES.MSG_GENERAL_ACTION_CANCELLED;
                else msg = APP_MESSAGES.MSG_GENERAL_ACTION_DONE;

                // The final message ends with the trimmed output folder. The untrimmed text is
                // kept separately for the Explorer check.
                msg = msg + " " + attachmentFileName.Text.Trim();
                sFinalMessage = attachmentFileName.Text;

                // The report is saved before the form status is reset and before the blocking
                // message boxes appear.
                SaveErrorReport(m_bCancelConversion);
                SetFormStatus();

                TopMostMessageBox.Show(msg, title);
                if (m_bIsDemoVersion)
                {
                    msg = APP_MESSAGES.MSG_EXPORT_OPERATION_SUCCESSFULL;
                    TopMostMessageBox.Show(msg, title);
                }
                // Explorer opens only if the output folder really exists, for example not when the
                // run failed before creating it.
                if (System.IO.Directory.Exists(sFinalMessage))
                    // Quoted and without a closing '\', the folder reaches Explorer as one argument.
                    System.Diagnostics.Process.Start("Explorer.exe", "\"" + sFinalMessage.TrimEnd('\\') + "\"");
            }
            catch (Exception ex)
            {
                // Reached only for errors outside the per-file try, such as those raised while
                // building the report header or the final messages.
                WriteErrorEntry(APP_MESSAGES.MSG_CONVERSION_ERROR, GetMigrationString(preferredFormatIndex), ex.Message, "");
                SaveErrorReport(true);
                ShowCustomWindow(ex.Message, title, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Returns everything before the last '\'. Example: "C:\a\b.pst" gives "C:\a". A path with
        /// no '\' comes back unchanged.
        /// </summary>
        private string GetPstFileRoot(string filepath)
        {
            string strPath;
            int index1 = (filepath).LastIndexOf('\\');
            if (index1 != -1)
                strPath = filepath.Substring(0, index1);
            else
                strPath = filepath;
            return strPath;
        }

        /// <summary>
        /// While the conversion thread is alive, closing is refused. The thread is suspended while
        /// the warning is shown and resumed afterwards. Otherwise the user confirms. "Yes" deletes
        /// tempDirectory and kills the process; "No" cancels the close.
        /// </summary>
        private void MainWindow_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                try
                {
                    if (thdStartConversion != null)
                    {
                        if (thdStartConversion.IsAlive)
                        {
                            if (thdStartConversion != null) thdStartConversion.Suspend();
                            string sMessage = STRING.TRL_TXT_004;
                            MessageBoxButtons oButtons = MessageBoxButtons.OK;
                            ShowCustomWindow(sMessage, title, oButtons, MessageBoxIcon.Warning);

                            if (thdStartConversion != null) thdStartConversion.Resume();
                            e.Cancel = true;
                            return;
                        }
                    }
                }
                catch { }

                string msg = STRING.TRL_TXT_005;
                MessageBoxButtons buttons = MessageBoxButtons.YesNo;
                DialogResult res = ShowCustomWindow(msg, title, buttons, MessageBoxIcon.Question);

                if (res == DialogResult.Yes)
                {
                    try
                    {
                        // Recursive delete of the temporary folder. Failures are ignored so the
                        // process still ends.
                        Directory.Delete(tempDirectory, true);
                    }
                    catch { }
                    // Killing the process ends it at once, so later closing handlers and disposal
                    // do not run.
                    System.Diagnostics.Process.GetCurrentProcess().Kill();
                }
                else
                {
                    e.Cancel = true;
                }
            }
            catch { }
        }

        private void button1_Click(object sender, EventArgs e)
        {
        }

        private void button1_Click_1(object sender, EventArgs e)
        {
        }

        private void button1_Click_2(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Only reacts while the checkbox is visible. Checked puts the output next to the source:
        /// "C:\Mail\Inbox" gives "C:\Mail" and disables deleteLicenseEmailButton. Unchecked goes
        /// back to a Desktop\&lt;timestamp&gt; folder and enables the button.
        /// </summary>
        private void safeModeParentCheckbox_CheckedChanged(object sender, EventArgs e)
        {
            if (safeModeParentCheckbox.Visible)
            {
                if (safeModeParentCheckbox.Checked == true)
                {
                    int index2 = strSourceDirectory.ToString().LastIndexOf('\\');
                    if (index2 != -1)
                    {
                        attachmentFileName.Text = strSourceDirectory.Substring(0, index2);
                    }
                    else
                        attachmentFileName.Text = strSourceDirectory;

                    strOutputPath = RESULT.TXT_BSELECT_DEF_FILE_PATH;
                    deleteLicenseEmailButton.Enabled = false;
                }
                else
                {
                    string timeStamp = DateTime.Now.ToString(STRING.STRING_DATETIME_FORMAT);
                    string path = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                    path = path + "\\" + timeStamp;

                    attachmentFileName.Text = path;
                    strOutputPath = RESULT.TXT_BSELECT_DEF_FILE_PATH;
                    deleteLicenseEmailButton.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Starts the Outlook executable at that fixed path with outlookstrOutPath as its argument,
        /// but only if the file exists. The handler blocks until Outlook exits, then runs both
        /// checks. All errors are swallowed.
        /// </summary>
        private void button1_Click_3(object sender, EventArgs e)
        {
            try
            {
                if (System.IO.File.Exists(@"C:\Program Files (x86)\Microsoft Office\Office12\Outlook.exe"))
                {
                    System.Diagnostics.Process process;
                    process = System.Diagnostics.Process.Start(@"C:\Program Files (x86)\Microsoft Office\Office12\Outlook.exe", outlookstrOutPath);
                    process.WaitForExit();

                    bool bFirstCheck = CheckOutlookClosed();
                    bool bSecondCheck = CheckOutputCreated();
                }
            }
            catch { }
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo(STRING.WEBPAGE_URL));
        }

        /// <summary>
        /// After a file selection, chkForSourceFiles is set so FillTree builds the tree from the
        /// chosen files instead of scanning a folder. The old nodes are cleared, and
        /// licenseFilePath shows the folder of the first file.
        /// </summary>
        private void renameAttachmentCheckbox_Click(object sender, EventArgs e)
        {
            try
            {
                System.Windows.Forms.DialogResult result = this.openPSTFile.ShowDialog();
                if (result != DialogResult.Cancel)
                {
                    this.chkForSourceFiles = true;
                    saveAttachmentTreeView.Nodes.Clear();
                    string[] chFiles = this.openPSTFile.FileNames;
                    chFiles = ToWindowsPaths(chFiles);

                    int iCount = chFiles.Length;

                    if (iCount > 0)
                    {
                        string strPath = chFiles[0].ToString();

                        int index = strPath.LastIndexOf('\\');
                        if (index != -1)
                        {
                            string strFilePath = chFiles[0].ToString().Substring(0, index);
                            licenseFilePath.Text = strFilePath;
                        }
                    }
                }
            }
            catch
            {
                // Any failure in the dialog or the path handling only hides pdfRadio.
                pdfRadio.Visible = false;
            }
        }

        public delegate void AddTreeNodeHandler(TreeNode treeNodes, String strSource, int iImage, int yImage);

        /// <summary>
        /// Must run on the UI thread, so worker code calls it through Invoke. The first node
        /// becomes the root and the treeNodes argument is ignored, so null is allowed. Later nodes
        /// go under treeNodes. The new node is stored in treeNode for the caller to read after
        /// Invoke returns.
        /// </summary>
        public void AddTreeNode(TreeNode treeNodes, String strSource, int iImage, int yImage)
        {
            this.progressStatusLabel.Text = strSource + " " + RESULT.TXT_TOTAL_DEF_FOLDERS;
            if (saveAttachmentTreeView.Nodes.Count == 0)
            {
                this.treeNode = saveAttachmentTreeView.Nodes.Add(strSource, strSource, iImage, yImage);
                saveAttachmentTreeView.SelectedNode = saveAttachmentTreeView.Nodes[0];
                saveAttachmentTreeView.Focus();
            }
            else
            {
                this.treeNode = treeNodes.Nodes.Add(strSource, strSource, iImage, yImage);
            }
            saveAttachmentTreeView.ExpandAll();
        }

        /// <summary>
        /// Runs on the worker thread. It first adds the .pst files directly in srcDirectory with
        /// image 23. It then adds, with image 2, each subfolder that holds a .pst at any depth, and
        /// recurses into it with that node as the parent. Folders without any .pst are left out.
        /// </summary>
        private void FillTreeView(string srcDirectory, TreeNode m_treeNodes)
        {
            try
            {
                string path = string.Empty;
                // GetFiles with a three-letter extension pattern can also match longer extensions,
                // so the suffix is checked again below.
                string[] pstCollection = System.IO.Directory.GetFiles(srcDirectory, "*.pst", System.IO.SearchOption.TopDirectoryOnly);
                pstCollection = ToWindowsPaths(pstCollection);
                for (int i = 0; i < pstCollection.Length; i++)
                {
                    // The cancel flag set by footerLeftButton is polled at every file and folder,
                    // so a scan stops at the next item.
                    if (m_bCancelGettingFolder) break;
                    path = pstCollection[i];

                    if (path.ToLower().EndsWith(".pst"))
                    {
                        string strFileName = string.Empty;
                        int index2 = path.ToString().LastIndexOf('\\');
                        if (index2 != -1)
                        {
                            strFileName = path.ToString().Substring((index2 + 1));
                        }

                        saveAttachmentTreeView.Invoke(new AddTreeNodeHandler(AddTreeNode), m_treeNodes, strFileName, 23, 23);
                    }
                }

                path = string.Empty;
                string[] directoryCollection = System.IO.Directory.GetDirectories(srcDirectory, "*", System.IO.SearchOption.TopDirectoryOnly);
                directoryCollection = ToWindowsPaths(directoryCollection);
                for (int i = 0; i < directoryCollection.Length; i++)
                {
                    if (m_bCancelGettingFolder) break;
                    path = directoryCollection[i];

                    string strFileName = string.Empty;
                    int index2 = path.ToString().LastIndexOf('\\');
                    if (index2 != -1)
                    {
                        strFileName = path.ToString().Substring((index2 + 1));
                    }

                    try
                    {
                        // This deep search only decides whether the folder is worth showing. The
                        // recursion below then lists its contents level by level.
                        string[] childValues = System.IO.Directory.GetFiles(path, "*.pst", System.IO.SearchOption.AllDirectories);
                        if (childValues.Length > 0)
                        {
                            bool bExists = false;
                            for (int iCount = 0; iCount < childValues.Length; iCount++)
                            {
                                if (m_bCancelGettingFolder) break;
                                string str = childValues[iCount];
                                if (str.ToLower().EndsWith(".pst"))
                                {
                                    bExists = true;
                                    break;
                                }
                            }

                            if (bExists)
                            {
                                // Invoke is synchronous, so treeNode already holds the folder node
                                // created here when the next line reads it.
                                saveAttachmentTreeView.Invoke(new AddTreeNodeHandler(AddTreeNode), m_treeNodes, strFileName, 2, 2);
                                TreeNode newTreeNode = this.treeNode;
                                FillTreeView(path, newTreeNode);
                            }
                        }
                    }
                    catch { }
                }
            }
            catch { }
        }

        /// <summary>
        /// Started through backgroundWorker1. Both branches first add a machine-name root and a
        /// source-directory node under it. The first branch then scans the folder in
        /// licenseFilePath; the second lists the files picked in openPSTFile and takes the source
        /// directory from the first file's folder.
        /// </summary>
        public void FillTree()
        {
            try
            {
                if (this.chkForSourceFiles == false)
                {
                    saveAttachmentTreeView.Invoke(new AddTreeNodeHandler(AddTreeNode), null, System.Environment.MachineName, 0, 0);
                    TreeNode treeNodes = this.treeNode;

                    saveAttachmentTreeView.Invoke(new AddTreeNodeHandler(AddTreeNode), treeNodes, strSourceDirectory, 2, 2);
                    treeNodes = this.treeNode;

                    FillTreeView(licenseFilePath.Text, treeNodes);

                    // Runs on the worker thread; FillTreeCompleted moves the rest of the work to
                    // the UI thread itself.
                    FillTreeCompleted();
                }
                else
                {
                    string strFile = string.Empty;
                    string[] chFiles = this.openPSTFile.FileNames;
                    chFiles = ToWindowsPaths(chFiles);
                    int count = chFiles.Length;
                    // With no files selected, nothing is added and FillTreeCompleted is not
                    // called, so the progress controls stay visible.
                    if (chFiles.Length > 0)
                    {

                        string strPath = string.Empty;
                        int index = chFiles[0].ToString().LastIndexOf('\\');
                        if (index != -1)
                        {
                            strPath = chFiles[0].ToString().Substring(0, (index + 1));
                            strSourceDirectory = chFiles[0].ToString().Substring(0, index);

                            saveAttachmentTreeView.Invoke(new AddTreeNodeHandler(AddTreeNode), null, System.Environment.MachineName, 0, 0);
                            TreeNode treeNodes = this.treeNode;

                            saveAttachmentTreeView.Invoke(new AddTreeNodeHandler(AddTreeNode), treeNodes, strSourceDirectory, 2, 2);
                            treeNodes = this.treeNode;

                            for (int i = 0; i < count; i++)
                            {
                                strFile = chFiles[i];
                                string strFileName = string.Empty;
                                int index2 = strFile.ToString().LastIndexOf('\\');
                                if (index2 != -1)
                                {
                                    strFileName = strFile.ToString().Substring((index2 + 1));
                                }

                                if (strFileName.Length > 5)
                                {
                                    string strExt = strFileName.Substring((strFileName.Length - 5), 5);
                                    if (strExt == ".pst")
                                        strFileName = strFileName.Replace(".pst", "");
                                }

                                saveAttachmentTreeView.Invoke(new AddTreeNodeHandler(AddTreeNode), treeNodes, strFileName, 23, 23);
                            }
                        }

                        // Makes the first selected file the dialog's current file and the source
                        // path. FillTreeCompleted may later overwrite strSourcePath.
                        openPSTFile.FileName = chFiles[0];

                        this.strSourcePath = openPSTFile.FileName;
                        FillTreeCompleted();
                    }
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Called from the worker thread, it calls itself again on the UI thread through a
        /// synchronous Invoke. On the UI thread it hides the progress controls, clears the cancel
        /// flag for the next scan, sorts the tree, and sets strSourcePath.
        /// </summary>
        private void FillTreeCompleted()
        {
            try
            {
                if (saveAttachmentTreeView.InvokeRequired == false)
                {
                    footerLeftButton.Visible = false;
                    progressStatusLabel.Visible = false;
                    m_bCancelGettingFolder = false;
                    pdfRadio.Visible = false;

                    saveAttachmentTreeView.Sort();
                    if (saveAttachmentTreeView.Nodes.Count > 0)
                    {
                        // The root is the machine-name node, so its FullPath is just that node's
                        // text.
                        strSourcePath = saveAttachmentTreeView.Nodes[0].FullPath;

                        saveAttachmentTreeView.ExpandAll();
                        saveAttachmentTreeView.SelectedNode = saveAttachmentTreeView.Nodes[0];
                        saveAttachmentTreeView.Focus();
                    }
                    else
                    {
                        // With an empty tree, the source directory is used as the path.
                        strSourcePath = strSourceDirectory;

                        saveAttachmentTreeView.ExpandAll();
                        saveAttachmentTreeView.Focus();
                    }
                }
                else
                {
                    FillTreeCompletedHandler tt = new FillTreeCompletedHandler(FillTreeCompleted);
                    this.Invoke(tt, new object[] { });

                }
            }
            catch { }
        }

        /// <summary>
        /// Worker-thread entry point. Exceptions are dropped here, so a failed fill just ends the
        /// worker without an error.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                FillTree();
            }
            catch { }
        }


        /// <summary>
        /// The folder picker button and its path box are enabled only while this box is checked.
        /// </summary>
        private void keepHeaderFooterCheckbox_CheckedChanged(object sender, EventArgs e)
        {
            if (keepHeaderFooterCheckbox.Checked)
            {
                renameAttachmentCheckbox.Enabled = true;
                licenseFilePath.Enabled = true;
            }
            else
            {
                renameAttachmentCheckbox.Enabled = false;
                licenseFilePath.Enabled = false;
            }
        }

        /// <summary>
        /// Sets or clears the flag that FillTreeView polls. Answering "No" clears a cancel that is
        /// still pending.
        /// </summary>
        private void footerLeftButton_Click(object sender, EventArgs e)
        {
            string msg = STRING.TRL_TXT_004;
            MessageBoxButtons buttons = MessageBoxButtons.YesNo;
            DialogResult res = ShowCustomWindow(msg, title, buttons, MessageBoxIcon.Question);
            if (res == DialogResult.Yes)
                m_bCancelGettingFolder = true;
            else
                m_bCancelGettingFolder = false;
        }

        /// <summary>
        /// Default output is a timestamped folder on the Desktop. It is not created here.
        /// </summary>
        private void btncmdDefaultLoc_Click(object sender, EventArgs e)
        {
            string timeStamp = DateTime.Now.ToString(STRING.STRING_DATETIME_FORMAT);
            string path = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            path = path + "\\" + timeStamp;

            attachmentFileName.Text = path;
            strOutputPath = RESULT.TXT_BSELECT_DEF_FILE_PATH;
        }

        private void btnPFBrowseDefDestFolder_Click(object sender, EventArgs e)
        {
            string timeStamp = DateTime.Now.ToString(STRING.STRING_DATETIME_FORMAT);
            string path = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            path = path + "\\" + timeStamp;

            attachmentFileName.Text = path;
            strOutputPath = RESULT.TXT_BSELECT_DEF_FILE_PATH;
        }

        /// <summary>
        /// Expands the root and its first child, so outputProjectNode must have at least one child
        /// node; otherwise the index throws.
        /// </summary>
        private void AddProjects()
        {
            saveAttachmentTreeView.Nodes.Add(outputProjectNode);
            saveAttachmentTreeView.Nodes[0].Expand();
            saveAttachmentTreeView.Nodes[0].Nodes[0].Expand();
        }

        /// <summary>
        /// Parameterless signature used when FillTreeCompleted re-invokes itself through
        /// Control.Invoke.
        /// </summary>
        public delegate void FillTreeCompletedHandler();

        private delegate void SetTotalCallback(int Total);
    }
}
