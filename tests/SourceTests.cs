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
            Directory.CreateDirectory(Path.Combine(folder, "sub"));
            File.WriteAllText(Path.Combine(folder, "sub", "b.pst"), "");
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
            window.Form.Show();
            Application.DoEvents();
            return window;
        }

        // Picks the folder, as BrowseSourceFolder does, and presses Next.
        private TreeNode PickFolderAndGoNext(Window window)
        {
            window.Set("strSourceDirectory", Source);
            return GoNext(window);
        }

        // Next scans the picked source on the background worker.
        private TreeNode GoNext(Window window)
        {
            window.Get<TextBox>("licenseFilePath").Text = Source;
            window.Call("footerRightButton_Click", null, EventArgs.Empty);
            BackgroundWorker worker = window.Get<BackgroundWorker>("backgroundWorker1");
            DateTime end = DateTime.Now.AddSeconds(20);
            while (worker.IsBusy && DateTime.Now < end)
                Application.DoEvents();
            TreeView tree = window.Get<TreeView>("saveAttachmentTreeView");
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
                Assert.Equal(new[] { "a.pst", "sub" }, source.Nodes.Cast<TreeNode>().Select(node => node.Text));
                Assert.Equal("b.pst", Assert.Single(source.Nodes[1].Nodes.Cast<TreeNode>()).Text);
                Assert.Equal(1, window.Get<int>("iCurrentScreen"));

                window.Call("exportTextButton_Click", null, EventArgs.Empty);
                Assert.Equal(0, window.Get<int>("iCurrentScreen"));
                Assert.True(window.Get<TextBox>("licenseFilePath").Visible);
            }
        }

        [Fact]
        public void CheckingTheFolderChecksEveryFileAndOnlyFilesAreCollected()
        {
            using (Window window = Shown())
            {
                TreeNode source = PickFolderAndGoNext(window);
                source.Checked = true;
                Assert.True(source.Nodes[1].Nodes[0].Checked);
                List<string> files = (List<string>)window.Call("CollectCheckedFiles", window.Get<TreeView>("saveAttachmentTreeView").Nodes);
                Assert.Equal(new[] { Source + "\\a.pst", Source + "\\sub\\b.pst" }, files);
            }
        }

        [Fact]
        public void PickedFilesAreListedUnderTheirFolder()
        {
            using (Window window = Shown())
            {
                window.Set("chkForSourceFiles", true);
                window.Get<OpenFileDialog>("openPSTFile").FileName = Path.Combine(folder, "a.pst");
                TreeNode source = GoNext(window);
                Assert.Equal(Source, source.Text);
                Assert.Equal("a.pst", Assert.Single(source.Nodes.Cast<TreeNode>()).Text);
            }
        }

        [Fact]
        public void TheDriveBrowserReadsAFolderWhenItIsFirstExpanded()
        {
            using (Window window = Shown())
            {
                TreeNode drive = window.Get<TreeView>("saveAttachmentTreeView").Nodes[0].Nodes[0];
                string[] expected = Directory.GetDirectories((string)drive.Tag).Select(Path.GetFileName).OrderBy(name => name).ToArray();
                drive.Expand();
                drive.Collapse();
                drive.Expand();
                Assert.Equal(expected, drive.Nodes.Cast<TreeNode>().Select(node => node.Text).OrderBy(name => name));
            }
        }

        [Fact]
        public void OutputBesideTheSourceTakesItsParentAndUncheckingPutsBackTheDesktopFolder()
        {
            using (Window window = Shown())
            {
                window.Call("ShowScreen", 2);
                window.Get<ComboBox>("formatComboBox").SelectedIndex = 3;
                window.Set("strSourceDirectory", @"\data\mail\2026");
                CheckBox beside = window.Get<CheckBox>("safeModeParentCheckbox");
                TextBox destination = window.Get<TextBox>("attachmentFileName");
                Button browse = window.Get<Button>("deleteLicenseEmailButton");

                beside.Checked = true;
                Assert.Equal(@"\data\mail", destination.Text);
                Assert.False(browse.Enabled);

                beside.Checked = false;
                string desktop = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                Assert.Matches("^" + Regex.Escape(desktop + "\\") + @"\d{8}_\d{6}$", destination.Text);
                Assert.True(browse.Enabled);
            }
        }
    }
}
