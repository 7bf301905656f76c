/*
 * Drives the source screens of the main window through its handlers: picking a folder or files,
 * pressing Next to scan on the background worker, going back, checking tree nodes, expanding
 * drives and placing the output beside the source. The constructor lays out a folder with two PST
 * files at the top, one in a subfolder, an empty subfolder and a text file, so the scan can show
 * which entries it keeps. Dialogs are answered through Window.Answer before the handler that opens
 * them is called.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace DOCXMigrator.Tests
{
    /// <summary>
    /// The source screens: the PST tree of a picked folder, checking, the drive browser and the output beside the source.
    /// </summary>
    public class SourceTests
    {
        private readonly string folder = Samples.NewFolder();

        public SourceTests()
        {
            File.WriteAllText(Path.Combine(folder, "a.pst"), "");
            File.WriteAllText(Path.Combine(folder, "c.pst"), "");
            Directory.CreateDirectory(Path.Combine(folder, "sub"));
            File.WriteAllText(Path.Combine(folder, "sub", "b.pst"), "");
            // The empty folder and notes.txt are there to show that the scan leaves them out of
            // the tree.
            Directory.CreateDirectory(Path.Combine(folder, "empty"));
            File.WriteAllText(Path.Combine(folder, "notes.txt"), "");
        }

        // The folder as the folder dialog hands it on.
        private string Source
        {
            get { return folder.Replace('/', '\\'); }
        }

        private static Window Shown()
        {
            Window window = new Window();
            // Pending events are pumped once, so the shown window has processed them before a test
            // calls a handler.
            window.Form.Show();
            Application.DoEvents();
            return window;
        }

        // Picks the folder with the pick-folder button and presses Next.
        private TreeNode PickFolderAndGoNext(Window window)
        {
            window.Answer(folder);
            window.Call("BrowseSourceFolder", null, EventArgs.Empty);
            return GoNext(window);
        }

        // Picks files with the pick-files button.
        private static void PickFiles(Window window, params string[] files)
        {
            window.Answer(files);
            window.Call("renameAttachmentCheckbox_Click", null, EventArgs.Empty);
        }

        // Next scans a newly picked source on the background worker.
        private static TreeNode GoNext(Window window)
        {
            window.Call("footerRightButton_Click", null, EventArgs.Empty);
            BackgroundWorker worker = window.Get<BackgroundWorker>("backgroundWorker1");
            // Next returns before the scan ends, so the tree is read only after backgroundWorker1
            // is idle.
            window.WaitFor(() => !worker.IsBusy);
            TreeView tree = window.Get<TreeView>("saveAttachmentTreeView");
            // The tree has a single root named after the machine, with the picked source as its
            // single child.
            Assert.Equal(Environment.MachineName, Assert.Single(tree.Nodes.Cast<TreeNode>()).Text);
            return Assert.Single(tree.Nodes[0].Nodes.Cast<TreeNode>());
        }

        [Fact]
        public void NextListsThePstFilesAndTheFoldersThatHoldThemAndBackReturns()
        {
            using (Window window = Shown())
            {
                TreeNode source = PickFolderAndGoNext(window);
                Assert.Equal(Source, source.Text);
                // Only the PST files and the folder that holds one are listed; the empty folder
                // and notes.txt are left out.
                Assert.Equal(new[] { "a.pst", "c.pst", "sub" }, source.Nodes.Cast<TreeNode>().Select(node => node.Text));
                Assert.Equal("b.pst", Assert.Single(source.Nodes[2].Nodes.Cast<TreeNode>()).Text);
                // Screen 1 shows the tree; exportTextButton_Click goes back to screen 0, where
                // licenseFilePath is visible again.
                Assert.Equal(1, window.Get<int>("iCurrentScreen"));

                window.Call("exportTextButton_Click", null, EventArgs.Empty);
                Assert.Equal(0, window.Get<int>("iCurrentScreen"));
                Assert.True(window.Get<TextBox>("licenseFilePath").Visible);
            }
        }

        [Fact]
        public void CheckingTheTopNodeChecksEveryFileAndOnlyFilesAreCollected()
        {
            using (Window window = Shown())
            {
                TreeNode source = PickFolderAndGoNext(window);
                // Checking the machine node must reach b.pst, two levels further down.
                source.Parent.Checked = true;
                Assert.True(source.Nodes[2].Nodes[0].Checked);
                List<string> files = (List<string>)window.Call("CollectCheckedFiles", window.Get<TreeView>("saveAttachmentTreeView").Nodes);
                // Only files come back, joined with backslashes, and the node for sub is not in
                // the list.
                Assert.Equal(new[] { Source + "\\a.pst", Source + "\\c.pst", Source + "\\sub\\b.pst" }, files);
            }
        }

        [Fact]
        public void PickedFilesAreListedUnderTheirFolderAndKeptWithTheirChecksOverBackAndNext()
        {
            using (Window window = Shown())
            {
                PickFiles(window, Path.Combine(folder, "a.pst"), Path.Combine(folder, "c.pst"));
                // The source node is checked, then Back and Next rebuild the tree; both picked
                // files must still be listed and checked.
                GoNext(window).Checked = true;
                window.Call("exportTextButton_Click", null, EventArgs.Empty);
                TreeNode source = GoNext(window);
                Assert.Equal(Source, source.Text);
                Assert.Equal(new[] { "a.pst", "c.pst" }, source.Nodes.Cast<TreeNode>().Select(node => node.Text));
                Assert.All(source.Nodes.Cast<TreeNode>(), node => Assert.True(node.Checked));
            }
        }

        [Fact]
        public void AFolderPickedAfterFilesIsTheOneScanned()
        {
            using (Window window = Shown())
            {
                PickFiles(window, Path.Combine(folder, "a.pst"));
                // After only a.pst was picked, the folder pick must take its place, so the scan of
                // the whole folder also lists sub.
                TreeNode source = PickFolderAndGoNext(window);
                Assert.Contains("sub", source.Nodes.Cast<TreeNode>().Select(node => node.Text));
            }
        }

        [Fact]
        public void TheDriveBrowserReadsAFolderWhenItIsFirstExpanded()
        {
            using (Window window = Shown())
            {
                // The first drive node holds its path in Tag, and the expected folder names are
                // read from disk before any expanding.
                TreeNode drive = window.Get<TreeView>("saveAttachmentTreeView").Nodes[0].Nodes[0];
                string[] expected = Directory.GetDirectories((string)drive.Tag).Select(Path.GetFileName).OrderBy(name => name).ToArray();
                drive.Expand();
                // Expanding again after collapsing must not read the folder a second time, or its
                // subfolders would be listed twice.
                drive.Collapse();
                drive.Expand();
                Assert.Equal(expected, drive.Nodes.Cast<TreeNode>().Select(node => node.Text).OrderBy(name => name));
            }
        }

        [Fact]
        public void OutputBesideTheSourceTakesItsParentForEachFormatChosenAndUncheckingPutsBackTheDesktopFolder()
        {
            using (Window window = Shown())
            {
                window.Call("ShowScreen", 2);
                window.Get<ComboBox>("formatComboBox").SelectedIndex = 3;
                // The source is set directly in strSourceDirectory, so the expected destination is
                // that folder's parent.
                window.Set("strSourceDirectory", @"\data\mail\2026");
                CheckBox beside = window.Get<CheckBox>("safeModeParentCheckbox");
                TextBox destination = window.Get<TextBox>("attachmentFileName");
                Button browse = window.Get<Button>("deleteLicenseEmailButton");

                beside.Checked = true;
                Assert.Equal(@"\data\mail", destination.Text);
                Assert.False(browse.Enabled);

                // Changing the format keeps the box checked and the destination at the parent,
                // with browsing still off.
                window.Get<ComboBox>("formatComboBox").SelectedIndex = 4;
                Assert.True(beside.Checked);
                Assert.Equal(@"\data\mail", destination.Text);
                Assert.False(browse.Enabled);

                beside.Checked = false;
                string desktop = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                // Unchecking gives a desktop subfolder named with eight digits, an underscore and
                // six digits, and enables the browse button again.
                Assert.Matches("^" + Regex.Escape(desktop + "\\") + @"\d{8}_\d{6}$", destination.Text);
                Assert.True(browse.Enabled);
            }
        }
    }
}
