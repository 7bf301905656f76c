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
            public static DialogResult Show(string message)
            {
                return Show(message, string.Empty, MessageBoxButtons.OK);
            }

            public static DialogResult Show(string message, string title)
            {
                return Show(message, title, MessageBoxButtons.OK);
            }

            public static DialogResult Show(string message, string title, MessageBoxButtons buttons)
            {
                Form topmostForm = new Form();

                // Create a tiny form (so it's invisible to the user)
                topmostForm.Size = new Size(1, 1);
                topmostForm.StartPosition = FormStartPosition.Manual;

                // store bottom and right coordinates
                Rectangle rect = SystemInformation.VirtualScreen;

                topmostForm.Location = new Point(rect.Bottom + 10, rect.Right + 10);
                topmostForm.Show();

                // Make sure the the dummy form gets focus
                topmostForm.Focus();
                topmostForm.BringToFront();
                topmostForm.TopMost = true;

                // Show our MsgBox within the context of the dummy Form.
                DialogResult result = MessageBox.Show(topmostForm, message, title, buttons);

                topmostForm.Dispose(); // clean up.

                return result;
            }
        }

        private void StartConversion()
        {
            try
            {
                string sMessage = GetMigrationString(preferredFormatIndex);

                if (chkSetPassword.Checked && chkSetPassword.Visible)
                    sMessage = APP_MESSAGES.MSG_CONVERTING_PDF_PWD;
                else if (rbPDFSearchable.Checked && rbPDFSearchable.Visible)
                    sMessage = APP_MESSAGES.MSG_CONVERTING_PDF_IMG;
                else if (rbPDFSearchableOCR.Checked && rbPDFSearchableOCR.Visible)
                    sMessage = APP_MESSAGES.MSG_CONVERTING_PDF_OCR;

                SetOutputPath(txtOutput.Text, sMessage);
                Print(string.Format(APP_MESSAGES.MSG_CONVERTING, sMessage, srcMboxFiles.Count));
                iTotalConversions = 0;
                int srcDirLength = strSourceDirectory.Length;
                string sPreviousDirectoryName = string.Empty;
                int iNestedFolders = 0;
                string sFinalMessage;

                for (int i = 0; i < srcMboxFiles.Count; i++)
                {
                    try
                    {
                        if (m_bCancelConverion)
                        {
                            Print(APP_MESSAGES.MSG_USER_CANCELLED);
                            break;
                        }
                        else if (m_bIsDemoVersion)
                            if (iTotalConversions >= 5)
                            {
                                Print(APP_MESSAGES.MSG_DEMO_EXPIRED_CONTACT_SUPPORT);
                                break;
                            }

                        string strCurrentFolder = srcMboxFiles[i].ToString();
                        string strFileName = string.Empty;

                        //If a single file conversion
                        //Then Command line will have the draged file path ('strSrcDir' might have the folder name)
                        //which we cannot take as the inputpath.. Therefore extract the Directory name from the 'srcMboxFiles'
                        try
                        {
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
                        int index2 = strCurrentFolder.LastIndexOf('\\');
                        if (index2 != -1)
                        {
                            strFileName = strCurrentFolder.Substring((index2 + 1));
                            this.strPrivateMBOXRootFolder = strCurrentFolder.Substring(0, index2);

                            string sTemp1 = this.strPrivateMBOXRootFolder;
                            if (sTemp1.Length > 40)
                            {
                                sTemp1 = sTemp1.Remove(0, sTemp1.Length - 40);
                                sTemp1 = "..." + sTemp1;
                            }
                            this.strPrivateMBOXRootFolder = sTemp1;

                            index2 = strFileName.ToString().LastIndexOf('.');
                            if (index2 != -1)
                                strFileName = strFileName.ToString().Substring(0, index2);
                        }

                        string outputFileNewPath = string.Empty;
                        int index1;

                        if ((rbPDFSearchable.Checked && rbPDFSearchable.Visible) || rbPDFSearchableOCR.Checked)
                        {
                            outputFileNewPath = this.txtOutput.Text;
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
                                    outputFileNewPath = this.txtOutput.Text + "\\" + outputFileNewPath;
                                    if (!System.IO.Directory.Exists(outputFileNewPath))
                                    {
                                        DirectoryInfo di = Directory.CreateDirectory(outputFileNewPath);
                                    }
                                }
                                catch { }
                            }
                            else
                            {
                                outputFileNewPath = this.txtOutput.Text;
                            }
                        }

                        string sCurrentPath = strCurrentFolder.Substring((srcDirLength + 1));
                        index1 = strSourceDirectory.ToString().LastIndexOf('\\');
                        if (index1 != -1)
                        {
                            while (index1 != -1)
                            {
                                index1 = sCurrentPath.IndexOf('\\');
                                if (index1 != -1)
                                {
                                    string strPath = sCurrentPath.Substring(0, index1);
                                    if (!System.IO.Directory.Exists(outputFileNewPath + "\\" + strPath))
                                    {
                                        outputFileNewPath = outputFileNewPath + "\\" + strPath;
                                        DirectoryInfo di = Directory.CreateDirectory(outputFileNewPath);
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
                            if ((strDirName == sPreviousDirectoryName) || (sPreviousDirectoryName.Length == 0))
                                iNestedFolders++;
                            else
                                iNestedFolders = 1;

                            sPreviousDirectoryName = strDirName;
                        }
                        else iNestedFolders = i;

                        Print(string.Format(APP_MESSAGES.MSG_CONVERTING_FILEINFO, (i + 1), srcMboxFiles.Count, strFileName));

                        ReadFolderStructure(iNestedFolders, preferredFormatIndex, null, outputFileNewPath, strCurrentFolder, "");
                    }
                    catch (Exception exx)
                    {
                        SetResults(srcMboxFiles[i].ToString(), sMessage, exx.Message, "");
                    }
                }

                string msg;
                if (m_bCancelConverion) msg = APP_MESSAGES.MSG_GENERAL_ACTION_CANCELLED;
                else msg = APP_MESSAGES.MSG_GENRAL_ACTION_DONE;

                msg = msg + " " + txtOutput.Text.Trim();
                sFinalMessage = txtOutput.Text;

                SetCancelStatus(m_bCancelConverion);
                EndExportProcess();

                DialogResult res = DOCXMigrator.MainWindow.TopMostMessageBox.Show(msg, title);
                if (m_bIsDemoVersion)
                {
                    msg = APP_MESSAGES.MSG_EXPORT_OPERATION_SUCCESSFULL;
                    res = DOCXMigrator.MainWindow.TopMostMessageBox.Show(msg, title);
                }
                if (System.IO.Directory.Exists(sFinalMessage))
                    System.Diagnostics.Process.Start("Explorer.exe", sFinalMessage);
            }
            catch (Exception ex)
            {
                SetResults(APP_MESSAGES.MSG_CONVERSION_ERROR, GetMigrationString(preferredFormatIndex), ex.Message, "");
                SetCancelStatus(true);
                DialogResult res = ShowMessageBox(ex.Message, title, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private string GetMboxFileRoot(string filepath)
        {
            string strPath;
            int index1 = (filepath).LastIndexOf('\\');
            if (index1 != -1)
                strPath = filepath.Substring(0, index1);
            else
                strPath = filepath;
            return strPath;
        }

        private void MainWindow_Closing(object sender, FormClosingEventArgs e)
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
                            DialogResult result = ShowMessageBox(sMessage, title, oButtons, MessageBoxIcon.Warning);

                            if (thdStartConversion != null) thdStartConversion.Resume();
                            e.Cancel = true;
                            return;
                        }
                    }
                }
                catch { }

                string msg = STRING.TRL_TXT_005;
                MessageBoxButtons buttons = MessageBoxButtons.YesNo;
                DialogResult res = ShowMessageBox(msg, title, buttons, MessageBoxIcon.Question);

                if (res == DialogResult.Yes)
                {
                    try
                    {
                        Directory.Delete(strTempDirectory, true);
                    }
                    catch { }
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

        private void chkPickFolder_CheckedChanged(object sender, EventArgs e)
        {
            if (chkDestinationFolder.Visible)
            {
                if (chkDestinationFolder.Checked == true)
                {
                    int index2 = strSourceDirectory.ToString().LastIndexOf('\\');
                    if (index2 != -1)
                    {
                        txtOutput.Text = strSourceDirectory.Substring(0, index2);
                    }
                    else
                        txtOutput.Text = strSourceDirectory;

                    strOutputPath = RESULT.TXT_BSELECT_DEF_FILE_PATH;
                    btnBrowseOutFil.Enabled = false;
                }
                else
                {
                    string timeStamp = DateTime.Now.ToString(STRING.STRING_DATETIME_FORMAT);
                    string path = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                    path = path + "\\" + timeStamp;

                    txtOutput.Text = path;
                    strOutputPath = RESULT.TXT_BSELECT_DEF_FILE_PATH;
                    btnBrowseOutFil.Enabled = true;
                }
            }
        }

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

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            try
            {
                System.Windows.Forms.DialogResult result = this.openFileDialog1.ShowDialog();
                if (result != DialogResult.Cancel)
                {
                    this.chkForSourceFiles = true;
                    string[] chFiles = this.openFileDialog1.FileNames;

                    int iCount = chFiles.Length;

                    if (iCount > 0)
                    {
                        string strPath = chFiles[0].ToString();

                        int index = strPath.LastIndexOf('\\');
                        if (index != -1)
                        {
                            string strFilePath = chFiles[0].ToString().Substring(0, index);
                            txtPath.Text = strFilePath;
                        }
                    }
                }
            }
            catch
            {
                lblTootTip.Visible = false;
            }
        }

        public delegate void Add(TreeNode treeNodes, String strSource, int iImage, int yImage);

        public void Add1(TreeNode treeNodes, String strSource, int iImage, int yImage)
        {
            this.lblTotalFolder.Text = strSource + " " + RESULT.TXT_TOTAL_DEF_FOLDERS;
            if (tvPF.Nodes.Count == 0)
            {
                this.treeNode = tvPF.Nodes.Add(strSource, strSource, iImage, yImage);
                tvPF.SelectedNode = tvPF.Nodes[0];
                bool b = tvPF.Focus();
            }
            else
            {
                this.treeNode = treeNodes.Nodes.Add(strSource, strSource, iImage, yImage);
            }
            tvPF.ExpandAll();
        }

        private void FillTreeView(string srcDirectory, TreeNode m_treeNodes)
        {
            try
            {
                string path = string.Empty;
                string[] mboxCollection = System.IO.Directory.GetFiles(srcDirectory, "*.pst", System.IO.SearchOption.TopDirectoryOnly);
                for (int i = 0; i < mboxCollection.Length; i++)
                {
                    if (m_bCancelGettingFolder) break;
                    path = mboxCollection[i];

                    if (path.ToLower().EndsWith(".pst"))
                    {
                        string strFileName = string.Empty;
                        int index2 = path.ToString().LastIndexOf('\\');
                        if (index2 != -1)
                        {
                            strFileName = path.ToString().Substring((index2 + 1));
                        }

                        tvPF.Invoke(new Add(Add1), m_treeNodes, strFileName, 23, 23);
                        TreeNode newTreeNode = this.treeNode;
                    }
                }

                path = string.Empty;
                string[] directoryCollection = System.IO.Directory.GetDirectories(srcDirectory, "*", System.IO.SearchOption.TopDirectoryOnly);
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
                                tvPF.Invoke(new Add(Add1), m_treeNodes, strFileName, 2, 2);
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

        public void FillTree()
        {
            try
            {
                if (this.chkForSourceFiles == false)
                {
                    tvPF.Invoke(new Add(Add1), null, System.Environment.MachineName, 0, 0);
                    TreeNode treeNodes = this.treeNode;

                    tvPF.Invoke(new Add(Add1), treeNodes, strSourceDirectory, 2, 2);
                    treeNodes = this.treeNode;

                    FillTreeView(txtPath.Text, treeNodes);

                    FillTreeCompleted();
                }
                else
                {
                    string strFile = string.Empty;
                    string[] chFiles = this.openFileDialog1.FileNames;
                    int count = chFiles.Length;
                    if (chFiles.Length > 0)
                    {

                        string strPath = string.Empty;
                        int index = chFiles[0].ToString().LastIndexOf('\\');
                        if (index != -1)
                        {
                            strPath = chFiles[0].ToString().Substring(0, (index + 1));
                            strSourceDirectory = chFiles[0].ToString().Substring(0, index);

                            tvPF.Invoke(new Add(Add1), null, System.Environment.MachineName, 0, 0);
                            TreeNode treeNodes = this.treeNode;

                            tvPF.Invoke(new Add(Add1), treeNodes, strSourceDirectory, 2, 2);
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

                                tvPF.Invoke(new Add(Add1), treeNodes, strFileName, 23, 23);
                            }
                        }

                        openFileDialog1.FileName = chFiles[0];

                        this.strEmailID = openFileDialog1.FileName;
                        FillTreeCompleted();
                    }
                }
            }
            catch (Exception)
            {

            }
        }

        private void FillTreeCompleted()
        {
            try
            {
                if (tvPF.InvokeRequired == false)
                {
                    btnPictureBoxBackToProject.Visible = false;
                    m_bCancelGettingFolder = false;
                    lblTootTip.Visible = false;

                    tvPF.Sort();
                    if (tvPF.Nodes.Count > 0)
                    {
                        strEmailID = tvPF.Nodes[0].FullPath;

                        tvPF.ExpandAll();
                        tvPF.SelectedNode = tvPF.Nodes[0];
                        tvPF.Focus();
                    }
                    else
                    {
                        strEmailID = strSourceDirectory;

                        tvPF.ExpandAll();
                        tvPF.Focus();
                    }
                }
                else
                {
                    _FillTreeMethod tt = new _FillTreeMethod(FillTreeCompleted);
                    this.Invoke(tt, new object[] { });

                }
            }
            catch { }
        }

        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                FillTree();
            }
            catch { }
        }


        private void chkBatchConversion_CheckedChanged(object sender, EventArgs e)
        {
            if (chkBatchConversion.Checked)
            {
                btnBrowse.Enabled = true;
                txtBatchFolder.Enabled = true;
            }
            else
            {
                btnBrowse.Enabled = false;
                txtBatchFolder.Enabled = false;
            }
        }

        private void button1_Click_4(object sender, EventArgs e)
        {
            string msg = STRING.TRL_TXT_004;
            MessageBoxButtons buttons = MessageBoxButtons.YesNo;
            DialogResult res = ShowMessageBox(msg, title, buttons, MessageBoxIcon.Question);
            if (res == DialogResult.Yes)
                m_bCancelGettingFolder = true;
            else
                m_bCancelGettingFolder = false;
        }

        private void btncmdDefaultLoc_Click(object sender, EventArgs e)
        {
            string timeStamp = DateTime.Now.ToString(STRING.STRING_DATETIME_FORMAT);
            string path = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            path = path + "\\" + timeStamp;

            txtOutput.Text = path;
            strOutputPath = RESULT.TXT_BSELECT_DEF_FILE_PATH;
        }

        private void btnPFBrowseDefDestFolder_Click(object sender, EventArgs e)
        {
            string timeStamp = DateTime.Now.ToString(STRING.STRING_DATETIME_FORMAT);
            string path = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            path = path + "\\" + timeStamp;

            txtOutput.Text = path;
            strOutputPath = RESULT.TXT_BSELECT_DEF_FILE_PATH;
        }

        private void AddProjects()
        {
            int iNodeIndex = tvPF.Nodes.Add(strOuputProject);
            tvPF.Nodes[0].Expand();
            tvPF.Nodes[0].Nodes[0].Expand();
        }

        public delegate void _FillTree();

        private delegate void SetTotalCallback(int Total);
    }
}
