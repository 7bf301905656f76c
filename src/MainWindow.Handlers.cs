/*
 * Event handlers for the main window: picking a source folder, a folder tree that loads subfolders
 * as they expand and copies check state down to children, output settings that follow the chosen
 * format, progress and status text, and license setup for several document libraries.
 * BrowseSourceFolder sets strSourceDirectory, and ResetMigrationForm reads it when
 * safeModeParentCheckbox is checked, so a folder should be chosen before that option is used. The
 * two format combo handlers only store their selected index in preferredFormatIndex and
 * pdfConverterIndex for other code to read. UpdateProgressDisplay and UpdateStatusDisplay can be
 * called from any thread and pass themselves to Invoke when a control needs the UI thread.
 * RegisterLicenses sets each library's license separately and ignores any failure.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows.Forms;
using Aspose.Words;

using System.Linq;
using System.IO;
using System.Net.Mail;
using System.Reflection.Emit;
using System.Diagnostics;

using System.Drawing.Drawing2D;


using EmbeddedResources;

namespace DOCXMigrator
{
    public partial class MainWindow : System.Windows.Forms.Form
    {
        private void OnFirstLinkClicked(System.Object sender, LinkLabelLinkClickedEventArgs e)
        {
        }

        private void OnSecondLinkClicked(System.Object sender, LinkLabelLinkClickedEventArgs e)
        {
        }

        private void OnThirdLinkClicked(System.Object sender, LinkLabelLinkClickedEventArgs e)
        {
        }

        /// <summary>
        /// A folder picked here replaces any files picked before and keeps strSourceDirectory in step
        /// with the text box; Next then scans it.
        /// </summary>
        private void BrowseSourceFolder(System.Object sender, EventArgs e)
        {
            try
            {
                FolderSelect.FolderSelectDialog folderSelectDialog = new FolderSelect.FolderSelectDialog();
                // The dialog gets this window's Handle as its owner. The fields change only when
                // ShowDialog returns true, so cancelling keeps the earlier folder and tree.
                if (folderSelectDialog.ShowDialog(Handle))
                {
                    licenseFilePath.Text = folderSelectDialog.FileName;
                    // The file flag is cleared and the tree is emptied before strSourceDirectory
                    // is set. After this, only the folder describes the source.
                    chkForSourceFiles = false;
                    saveAttachmentTreeView.Nodes.Clear();
                    strSourceDirectory = folderSelectDialog.FileName;
                }
            }
            catch
            {
                // An exception here only hides pdfRadio and is not reported. Any fields set before
                // the exception keep their new values.
                pdfRadio.Visible = false;
            }
        }
        private void OnFormLoad(System.Object sender, EventArgs e)
        {
        }
        /// <summary>
        /// ExpandAll runs first and loads every level of this node through the expand handler.
        /// Setting Checked on each child can raise AfterCheck again if this handler is attached to
        /// it, so one click can change the state of the whole subtree, not just the direct
        /// children.
        /// </summary>
        private void OnDirectoryNodeChecked(System.Object sender, System.Windows.Forms.TreeViewEventArgs e)
        {
            e.Node.ExpandAll();
            if (e.Node.Nodes.Count != 0)
            {
                if (e.Node.Checked)
                {
                    CheckChildNodes(e.Node);
                }
                else
                {
                    UncheckChildNodes(e.Node);
                }
            }
        }

        /// <summary>
        /// Copies the parent's current Checked value, not a fixed true, to each direct child. It
        /// does not recurse itself.
        /// </summary>
        private void CheckChildNodes(System.Windows.Forms.TreeNode treeNode)
        {
            foreach (System.Windows.Forms.TreeNode nodeChild in treeNode.Nodes)
            {
                nodeChild.Checked = treeNode.Checked;
            }
        }

        /// <summary>
        /// Like CheckChildNodes, this copies the parent's present Checked value onto each direct
        /// child. The caller's if/else only decides which of the two methods runs.
        /// </summary>
        private void UncheckChildNodes(System.Windows.Forms.TreeNode treeNode)
        {
            foreach (System.Windows.Forms.TreeNode nodeChild in treeNode.Nodes)
            {
                nodeChild.Checked = treeNode.Checked;
            }
        }

        /// <summary>
        /// Builds a node's subfolders the first time it expands and then widens the tree so that
        /// the new names fit.
        /// </summary>
        private void PopulateDirectoryNode(System.Object sender, System.Windows.Forms.TreeViewEventArgs e)
        {
            // Any failure, such as a null Tag, a folder that no longer exists, or GetDirectories
            // being refused, is swallowed. The node keeps its children as they were.
            try
            {
                //Get selected node	
                System.IO.DirectoryInfo nodeDirInfo = (e.Node.Text != ResourceStrings.ReadInternedString(8861)) ? new System.IO.DirectoryInfo(e.Node.Tag.ToString()) : new System.IO.DirectoryInfo(System.Environment.GetFolderPath(Environment.SpecialFolder.Desktop));

                // Only a node whose first child is the placeholder text with a null Tag is filled.
                // Real folder nodes carry their path in Tag, so a node that has already been
                // filled fails this test and is not read again.
                if (e.Node.Nodes.Count > 0)
                {
                    if (e.Node.Nodes[0].Text == ResourceStrings.ReadInternedString(3148) && e.Node.Nodes[0].Tag == null)
                    {
                        // The placeholder is removed before real folders are added, so it never
                        // sits next to them.
                        e.Node.Nodes.Clear();
                        // The folder read above: the node's Tag, or the Desktop for the Desktop node.
                        string[] dirs = System.IO.Directory.GetDirectories(nodeDirInfo.FullName);
                        foreach (string dir in dirs)
                        {
                            System.IO.DirectoryInfo di = new System.IO.DirectoryInfo(dir);
                            // Each folder node uses image 2 for both its normal and selected
                            // state.
                            System.Windows.Forms.TreeNode tds = new System.Windows.Forms.TreeNode(di.Name, 2, 2);
                            // di.GetDirectories can fail where the parent listing did not. The
                            // inner try lets that one folder still appear, just without an expand
                            // placeholder.
                            try
                            {
                                // Keep the dir so we can get the path later
                                tds.Tag = dir;

                                // If the dir has children, add our dummy node so its expandable
                                if (di.GetDirectories().Length > 0)
                                    tds.Nodes.Add(null, ResourceStrings.ReadInternedString(3148), 2, 2);
                            }
                            catch (UnauthorizedAccessException)
                            {
                                // If access is denied, change our node's picture
                                tds.ImageIndex = 2;
                                // A folder that cannot be read keeps image 2 but shows image 1
                                // when selected. It gets no placeholder, so it cannot be expanded.
                                tds.SelectedImageIndex = 1;
                            }
                            catch (Exception)
                            {
                            }
                            finally
                            {
                                // The finally block adds every folder from the listing, whatever
                                // happened while its children were being probed.
                                e.Node.Nodes.Add(tds);
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
            }

            try
            {
                //Resize	
                int width = saveAttachmentTreeView.ClientSize.Width;
                // The width starts at the current client width and only grows to the right edge of
                // the farthest child. With a client width of 200 and a child ending at 260, the
                // tree becomes 260 wide; if every child ends within 200, the width stays 200.
                if (e.Node.Nodes != null)
                    foreach (System.Windows.Forms.TreeNode treeNode in e.Node.Nodes)
                        width = System.Math.Max(width, treeNode.Bounds.Right);
                saveAttachmentTreeView.ClientSize = new System.Drawing.Size(width, saveAttachmentTreeView.ClientSize.Height);

            }
            catch
            {
            }
        }

        private void OnTreeViewAfterSelect(System.Object sender, System.Windows.Forms.TreeViewEventArgs e)
        {
        }

        /// <summary>
        /// Root-level nodes have their checkbox hidden on every draw, so only the folders below a
        /// root can be checked. DrawDefault then leaves the rest of the drawing to the system.
        /// </summary>
        private void OnDrawTreeNode(System.Object sender, System.Windows.Forms.DrawTreeNodeEventArgs e)
        {
            if (e.Node.Level == 0)
            {
                e.Node.HideCheckBox();
            }
            e.DrawDefault = true;
        }

        private void OnSettingsPageLoad(System.Object sender, EventArgs e)
        {
        }

        private void OnFolderPageLoad(System.Object sender, EventArgs e)
        {
        }

        private void OnFinishPageLoad(System.Object sender, EventArgs e)
        {
        }

        private void OnWelcomePageLoad(System.Object sender, EventArgs e)
        {
        }

        private void OnProgressPageLoad(System.Object sender, EventArgs e)
        {
        }

        private void OnMigrationPageShown(System.Object sender, EventArgs e)
        {
        }

        private void OnBackgroundPaint(System.Object sender, System.Windows.Forms.PaintEventArgs e)
        {
        }

        private void OnPanelEnter(System.Object sender, EventArgs e)
        {
        }

        private void OnPanelLeave(System.Object sender, EventArgs e)
        {
        }

        private void OnHeaderPaint(System.Object sender, System.Windows.Forms.PaintEventArgs e)
        {
        }

        private void OnHeaderResize(System.Object sender, EventArgs e)
        {
        }

        private void OnFooterPaint(System.Object sender, System.Windows.Forms.PaintEventArgs e)
        {
        }

        private void OnSidebarPaint(System.Object sender, System.Windows.Forms.PaintEventArgs e)
        {
        }

        private void OnLogoPaint(System.Object sender, System.Windows.Forms.PaintEventArgs e)
        {
        }

        private void OnLogoClick(System.Object sender, EventArgs e)
        {
        }

        private void OnStatusPaint(System.Object sender, System.Windows.Forms.PaintEventArgs e)
        {
        }

        private void OnFormClosing(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        private void OnFormClosed(System.Object sender, EventArgs e)
        {
        }

        private void OnCheckBoxChanged(System.Object sender, EventArgs e)
        {
        }

        private void OnButtonEnter(System.Object sender, EventArgs e)
        {
        }

        private void OnButtonLeave(System.Object sender, EventArgs e)
        {
        }

        private void OnTextBoxEnter(System.Object sender, EventArgs e)
        {
        }

        private void OnTextBoxPaint(System.Object sender, System.Windows.Forms.PaintEventArgs e)
        {
        }

        private void OnTextBoxChanged(System.Object sender, EventArgs e)
        {
        }

        private void OnProgressBarLoad(System.Object sender, EventArgs e)
        {
        }

        private void OnProgressBarValueChanged(System.Object sender, EventArgs e)
        {
        }

        private void OnTimerTick(System.Object sender, EventArgs e)
        {
        }

        private void OnComboBoxLoad(System.Object sender, EventArgs e)
        {
        }

        private void OnComboBoxEnter(System.Object sender, EventArgs e)
        {
        }

        private void OnListViewLoad(System.Object sender, EventArgs e)
        {
        }

        private void OpenHomepageLink(System.Object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // The target is a stored string passed as ProcessStartInfo's file name. Whether the
            // shell opens it depends on UseShellExecute, which is left at its default.
            System.Diagnostics.Process.Start(new ProcessStartInfo(ResourceStrings.ReadInternedString(8876)));
        }

        private void OpenSupportLink(System.Object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // No exception handling here. If Process.Start fails, the exception reaches the link
            // click dispatcher.
            Process.Start(new ProcessStartInfo(ResourceStrings.ReadInternedString(8927)));
        }

        private void OpenDocumentationLink(System.Object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // Same pattern as the other two link handlers, using a different stored string.
            System.Diagnostics.Process.Start(new ProcessStartInfo(ResourceStrings.ReadInternedString(3041)));
        }

        private void OnHelpRequested(System.Object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Rebuilds the save and option controls for the selected formatComboBox entry. Everything
        /// optional is hidden first, and then each branch shows only what it needs.
        /// </summary>
        private void ResetMigrationForm(System.Object sender, EventArgs e)
        {
            // The path is cleared and deleteLicenseEmailButton is enabled again here, because the
            // safe-mode branch below disables it. The button stays disabled only until the next
            // reset.
            attachmentFileName.Text = "";
            deleteLicenseEmailButton.Enabled = true;
            activateLicenseCheckbox.Visible = false;
            licenseFileHelpText.Visible = false;
            licensePageLicenseLabel.Visible = false;
            activationCodeTextBox.Visible = false;
            fileTypeLabel.Visible = false;
            // The index is stored in a field so that later code sees the format chosen at the time
            // of this reset.
            preferredFormatIndex = formatComboBox.SelectedIndex;

            // Index 0 saves to a single file. Its name joins a stored prefix and a time stamp, so
            // each reset gives a new default name.
            if (preferredFormatIndex == 0)
            {
                attachmentFileNameLabel.Visible = true;
                attachmentFileName.Visible = true;
                deleteLicenseEmailButton.Visible = true;
                licensePageEmailLabel.Visible = false;
                licenseActivationCodeHelpText.Visible = false;
                attachmentNameLabel.Visible = false;
                userNameTextBox.Visible = false;
                safeModeParentCheckbox.Visible = false;
                attachmentFileName.Text = System.Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                // selectPSTFile opens in the Desktop and gets the default file name and filter, so
                // browsing starts at the path shown in the text box.
                selectPSTFile.InitialDirectory = attachmentFileName.Text;
                strOutputPath = ResourceStrings.ReadInternedString(2880);
                DateTime local = DateTime.Now;
                // The suffix is DateTime.Now formatted with a stored format string. It is read
                // again at each reset, not cached.
                string suffix = local.ToString(ResourceStrings.ReadInternedString(3158));
                string strFileName = ResourceStrings.ReadInternedString(8986) + suffix;

                selectPSTFile.FileName = strFileName;
                selectPSTFile.Filter = ResourceStrings.ReadInternedString(8722);
                // The shown path joins the Desktop folder, a stored separator, the new name and a
                // stored ending.
                attachmentFileName.Text = attachmentFileName.Text + ResourceStrings.ReadInternedString(3155) + strFileName + ResourceStrings.ReadInternedString(9009);
            }
            else
            {
                // Every other index writes to a folder, so pdfOptions is enabled and the safe-mode
                // checkbox is offered.
                pdfOptions.Enabled = true;
                attachmentFileNameLabel.Visible = true;
                attachmentFileName.Visible = true;
                deleteLicenseEmailButton.Visible = true;

                licensePageEmailLabel.Visible = false;
                licenseActivationCodeHelpText.Visible = false;
                attachmentNameLabel.Visible = false;
                userNameTextBox.Visible = false;
                safeModeParentCheckbox.Visible = true;

                if (safeModeParentCheckbox.Checked)
                {
                    // Output goes next to the source folder by cutting everything after the last
                    // backslash. For example, C:\Docs\In gives C:\Docs and C:\ gives C:, while a
                    // path with no backslash is used whole. strSourceDirectory must be non-null
                    // here because ToString is called on it.
                    int ind = strSourceDirectory.ToString().LastIndexOf('\\');

                    if (ind != -1)
                    {
                        attachmentFileName.Text = strSourceDirectory.Substring(0, ind);
                    }
                    else
                        attachmentFileName.Text = strSourceDirectory;

                    strOutputPath = ResourceStrings.ReadInternedString(2863);
                    // Disabling the button leaves the path fixed to the source's parent until the
                    // next reset.
                    deleteLicenseEmailButton.Enabled = false;
                }
                else
                {
                    // Without safe mode, the default is a time-stamped folder made from the
                    // Desktop path, a stored separator and the suffix.
                    DateTime local = DateTime.Now;
                    string suffix = local.ToString(ResourceStrings.ReadInternedString(3158));

                    string strDefaultSaveDir = System.Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                    strDefaultSaveDir = strDefaultSaveDir + ResourceStrings.ReadInternedString(9018) + suffix;
                    attachmentFileName.Text = strDefaultSaveDir;
                    strOutputPath = ResourceStrings.ReadInternedString(2863);
                }
                // Only index 1 and index 12 show extra controls. Every other non-zero index keeps
                // just the common ones shown above.
                if (preferredFormatIndex == 1)
                {
                    fileTypeLabel.Visible = true;
                }
                else if (preferredFormatIndex == 12)
                {
                    // Index 12 checks and shows activateLicenseCheckbox, shows the three related
                    // controls and puts a stored default text in activationCodeTextBox.
                    activateLicenseCheckbox.Checked = true;
                    activateLicenseCheckbox.Visible = true;
                    licenseFileHelpText.Visible = true;
                    licensePageLicenseLabel.Visible = true;
                    activationCodeTextBox.Visible = true;
                    activationCodeTextBox.Text = ResourceStrings.ReadInternedString(4029);

                }

            }

        }

        /// <summary>
        /// Only records the chosen format index. Nothing else changes until the conversion reads
        /// pdfConverterIndex.
        /// </summary>
        private void OnFormatSelectionChanged(System.Object sender, EventArgs e)
        {
            pdfConverterIndex = pdfOptions.SelectedIndex;
        }

        /// <summary>
        /// Codes for n: any positive value sets the bar. -1 and 0 show fixed messages, 1 and larger
        /// values build text from mystrExtension and n, and -2 leaves the text unchanged. Other
        /// negative values, such as -3, fall into the last branch.
        /// </summary>
        private void UpdateProgressDisplay(int n)
        {
            try
            {
                // On the UI thread, the bar and label are shown first. A bar Value outside its
                // Minimum..Maximum range throws, and the catch below swallows it.
                if (!activationNoteContainer.InvokeRequired)
                {
                    licenseActivationProgressBar.Visible = true;
                    statusHintLabel.Visible = true;
                    if (n >0)
                    {
                        licenseActivationProgressBar.Value = n;
                    }
                }
                else
                {
                    // Off the UI thread, the method sends itself with the same n through Invoke
                    // and runs again on the UI thread.
                    ProgressHandler handler = new ProgressHandler(UpdateProgressDisplay);
                    Object[] objArray = { n };
                    Invoke(handler, objArray);
                }
            }
            catch
            {

            }
            // The label text is set in a separate try, so a failed bar update such as an
            // out-of-range value does not stop the text from changing.
            try
            {
                if (statusHintLabel.InvokeRequired)
                {
                    ProgressHandler handler = new ProgressHandler(UpdateProgressDisplay);
                    Object[] objArray = { n };
                    Invoke(handler, objArray);
                }
                else
                {
                    if (n == -1)
                    {
                        statusHintLabel.Visible = true;
                        statusHintLabel.Text = ResourceStrings.ReadInternedString(9043);
                    }
                    else if (n == 0)
                    {
                        statusHintLabel.Visible = true;
                        statusHintLabel.Text = ResourceStrings.ReadInternedString(9102);
                    }
                    else if (n == 1)
                    {
                        statusHintLabel.Visible = true;
                        string strS = string.Empty;
                        // For n equal to 1, the text is mystrExtension, a stored middle part, the
                        // number and one stored ending. For larger n, and for n below -2, a
                        // different stored ending is used.
                        strS = strS + mystrExtension + ResourceStrings.ReadInternedString(9151) + n.ToString() + ResourceStrings.ReadInternedString(9158);
                        statusHintLabel.Text = strS;
                    }
                    else if (n != -2)
                    {
                        statusHintLabel.Visible = true;
                        string strS = string.Empty;
                        strS = strS + mystrExtension + ResourceStrings.ReadInternedString(9151) + n.ToString() + ResourceStrings.ReadInternedString(9189);
                        statusHintLabel.Text = strS;
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Status codes: -1 and -2 hide the bar and show fixed messages, 0 shows a fixed message, 1
        /// shows two stored strings without the count, and above 1 the count is placed between
        /// stored strings. Unlike UpdateProgressDisplay, this method does not use mystrExtension.
        /// </summary>
        private void UpdateStatusDisplay(int n)
        {
            try
            {
                // The first block controls the bar: -1 and -2 hide it, and any other value shows
                // it and sets Value when positive. For values below -2, the bar is shown but the
                // text is not changed.
                if (!activationNoteContainer.InvokeRequired)
                {

                    if (n == -1)
                    {
                        statusHintLabel.Visible = true;
                        statusHintLabel.Text = ResourceStrings.ReadInternedString(9222);
                        licenseActivationProgressBar.Visible = false;

                    }
                    else if (n == -2)
                    {
                        statusHintLabel.Visible = true;
                        statusHintLabel.Text = ResourceStrings.ReadInternedString(9301);
                        licenseActivationProgressBar.Visible = false;

                    }
                    else
                    {
                        licenseActivationProgressBar.Visible = true;
                        statusHintLabel.Visible = true;
                        if (n > 0)
                        {
                            licenseActivationProgressBar.Value = n;
                        }
                    }
                }
                else
                {
                    // Marshals to the UI thread the same way as UpdateProgressDisplay, boxing n
                    // into the argument array for Invoke.
                    ProgressHandler handler = new ProgressHandler(UpdateStatusDisplay);
                    Object[] objArray = { n };
                    Invoke(handler, objArray);
                }
            }
            catch
            {

            }
            try
            {
                if (statusHintLabel.InvokeRequired)
                {
                    ProgressHandler handler = new ProgressHandler(UpdateStatusDisplay);
                    Object[] objArray = { n };
                    Invoke(handler, objArray);
                }
                else
                {
                    // The second block sets the -1 and -2 text again and adds the text for 0, 1
                    // and larger values. Its own catch keeps a bar error from stopping this text
                    // update.
                    if (n == -1)
                    {
                        statusHintLabel.Visible = true;
                        statusHintLabel.Text = ResourceStrings.ReadInternedString(9222);
                        licenseActivationProgressBar.Visible = false;

                    }
                    else if (n == -2)
                    {
                        statusHintLabel.Visible = true;
                        statusHintLabel.Text = ResourceStrings.ReadInternedString(9301);
                        licenseActivationProgressBar.Visible = false;

                    }
                    else if (n == 0)
                    {
                        statusHintLabel.Visible = true;
                        statusHintLabel.Text = ResourceStrings.ReadInternedString(9102);
                    }
                    else if (n == 1)
                    {
                        statusHintLabel.Visible = true;
                        string strS = string.Empty;
                        strS = strS + ResourceStrings.ReadInternedString(9376) + ResourceStrings.ReadInternedString(9423);
                        statusHintLabel.Text = strS;
                    }
                    else if (n > 1)
                    {
                        statusHintLabel.Visible = true;
                        string strS = string.Empty;
                        strS = strS + ResourceStrings.ReadInternedString(9438) + n.ToString() + ResourceStrings.ReadInternedString(9487);
                        statusHintLabel.Text = strS;
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Each library is licensed inside its own try with an empty catch, so a failure in one
        /// still lets the others run and nothing is reported.
        /// </summary>
        void RegisterLicenses()
        {
            try
            {
                //Email
                string strBytes = ResourceStrings.ReadInternedString(9500);
                // The stored Base64 string is decoded and then passed through a UTF-8 string
                // before it is wrapped in a MemoryStream for SetLicense.
                byte[] outputb = System.Convert.FromBase64String(strBytes);
                string orgStr = Encoding.UTF8.GetString(outputb);
                byte[] bytes = Encoding.UTF8.GetBytes(orgStr);
                MemoryStream ms = new MemoryStream(bytes);
                Aspose.Email.License email = new Aspose.Email.License();
                email.SetLicense(ms);
            }
            catch
            {
            }
            try
            {
                //PDF
                string strBytes = ResourceStrings.ReadInternedString(9500);
                byte[] outputb = System.Convert.FromBase64String(strBytes);
                string orgStr = Encoding.UTF8.GetString(outputb);
                byte[] bytes = Encoding.UTF8.GetBytes(orgStr);
                MemoryStream ms = new MemoryStream(bytes);
                // Each library gets its own new MemoryStream built from the same data, so each
                // SetLicense call reads a stream starting at position zero.
                Aspose.Pdf.License pdf = new Aspose.Pdf.License();
                pdf.SetLicense(ms);
            }
            catch
            {

            }

            try
            {
                //DOCX
                string strBytes = ResourceStrings.ReadInternedString(9500);
                byte[] outputb = System.Convert.FromBase64String(strBytes);
                string orgStr = Encoding.UTF8.GetString(outputb);
                byte[] bytes = Encoding.UTF8.GetBytes(orgStr);
                MemoryStream ms = new MemoryStream(bytes);
                // Licensing for the Words library, which this program also uses through its own
                // using directive.
                Aspose.Words.License word = new Aspose.Words.License();
                word.SetLicense(ms);
            }
            catch
            {
            }
            try
            {
                // Syncfusion takes its key directly as a string, with no decoding or stream.
                Syncfusion.Licensing.SyncfusionLicenseProvider.RegisterLicense(ResourceStrings.ReadInternedString(12614));
            }
            catch (Exception)
            {
            }
        }

    }
}
