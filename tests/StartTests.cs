/*
 * Checks the main window as it is built, before any screen is used: the format list, the default
 * destination and the demo flag, and what choosing another format does to the destination.
 */
using System;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace DOCXMigrator.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartsWithSixFormatsPstChosenAndATimestampedDesktopPst()
        {
            using (Window window = new Window())
            {
                ComboBox formats = window.Get<ComboBox>("formatComboBox");
                Assert.Equal(6, formats.Items.Count);
                Assert.Equal(0, formats.SelectedIndex);
                string desktop = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                // The default destination is a .pst file on the desktop named Converted_ followed
                // by eight digits, an underscore and six digits.
                Assert.Matches("^" + Regex.Escape(desktop + "\\Converted_") + @"\d{8}_\d{6}\.pst$", window.Get<TextBox>("attachmentFileName").Text);
                Assert.True(window.Get<bool>("m_bIsDemoVersion"));
            }
        }

        [Fact]
        public void ChoosingAnotherFormatRecordsItAndSetsAFolderDestination()
        {
            using (Window window = new Window())
            {
                string pstDestination = window.Get<TextBox>("attachmentFileName").Text;
                window.Get<ComboBox>("formatComboBox").SelectedIndex = 3;
                // The chosen index is stored in preferredFormatIndex, and the .pst file gives way
                // to a desktop path without a .pst ending.
                Assert.Equal(3, window.Get<int>("preferredFormatIndex"));
                string destination = window.Get<TextBox>("attachmentFileName").Text;
                Assert.NotEqual(pstDestination, destination);
                Assert.StartsWith(Environment.GetFolderPath(Environment.SpecialFolder.Desktop), destination);
                Assert.False(destination.EndsWith(".pst"));
            }
        }
    }
}
