namespace DOCXMigrator
{
    public partial class MainWindow
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage Main;
        private System.Windows.Forms.Button closeButton;
        private System.Windows.Forms.ImageList imageList;
        private System.Windows.Forms.Button convertButton;
        private System.Windows.Forms.Panel optionControlPanel;
        private System.Windows.Forms.GroupBox subscriptionControls;
        private System.Windows.Forms.Button subscribeButton;
        private System.Windows.Forms.Label subscribeHelpText;
        private System.Windows.Forms.ProgressBar subscribeProgressBar;
        private System.Windows.Forms.Panel activationNoteContainer;
        private System.Windows.Forms.CheckBox activateLicenseCheckbox;
        private System.Windows.Forms.Label activationWarningText;
        private System.Windows.Forms.Label licensePageEmailLabel;
        private System.Windows.Forms.Label licensePageLicenseLabel;
        private System.Windows.Forms.RadioButton emailLicenseRadioButton;
        private System.Windows.Forms.RadioButton licenseKeyRadioButton;
        private System.Windows.Forms.Label licenseActivationCodeHelpText;
        private System.Windows.Forms.Label licenseFileHelpText;
        private System.Windows.Forms.TextBox activationCodeTextBox;
        private System.Windows.Forms.CheckBox keepHeaderFooterCheckbox;
        private System.Windows.Forms.CheckBox safeModeParentCheckbox;
        private System.Windows.Forms.ComboBox pdfOptions;
        private System.Windows.Forms.Label attachmentNameLabel;
        private System.Windows.Forms.Label fileTypeLabel;
        private System.Windows.Forms.TextBox userNameTextBox;
        private System.Windows.Forms.Label passwordLabel;
        private System.Windows.Forms.TextBox passwordTextBox;
        private System.Windows.Forms.Button deleteLicenseEmailButton;
        private System.Windows.Forms.Label attachmentFileNameLabel;
        private System.Windows.Forms.ComboBox formatComboBox;
        private System.Windows.Forms.TextBox attachmentFileName;
        private System.Windows.Forms.Label statusHintLabel;
        private System.Windows.Forms.ProgressBar licenseActivationProgressBar;
        private System.Windows.Forms.TextBox licenseFilePath;
        private System.Windows.Forms.Label pdfRadio;
        private System.Windows.Forms.TreeView saveAttachmentTreeView;
        private System.Windows.Forms.ImageList checkBoxImage;
        private System.Windows.Forms.Button renameAttachmentCheckbox;
        private System.Windows.Forms.Label attachmentHelpLabel;
        private System.Windows.Forms.Button saveAttachmentButton;
        private System.Windows.Forms.RichTextBox msgAttachmentList;
        private System.Windows.Forms.Button exportTextButton;
        private System.Windows.Forms.Panel bottomPanel;
        private System.Windows.Forms.Label staticNextLineLabel;
        private System.Windows.Forms.Panel lineDownControlLabel;
        private System.Windows.Forms.Panel controlBarLineUpImage;
        private System.Windows.Forms.Label ControlBarEndSelectImage;
        private System.Windows.Forms.Panel controlBarBottomPadding;
        private System.Windows.Forms.Label startSelectControlBarLabel;
        private System.Windows.Forms.Panel controlBarStartSelectImage;
        private System.Windows.Forms.Label endSelectControlBarLabel;
        private System.Windows.Forms.Label progressStatusLabel;
        private System.Windows.Forms.Panel buttonPanel;
        private System.Windows.Forms.Button footerRightButton;
        private System.Windows.Forms.Button footerLeftButton;
        private System.Windows.Forms.TabPage saveAttachmentPage;
        private System.Windows.Forms.PictureBox iconPictureBox;
        private System.Windows.Forms.Label documentationCaptionLabel;
        private System.Windows.Forms.LinkLabel documentationLink;
        private System.Windows.Forms.Label supportCaptionLabel;
        private System.Windows.Forms.LinkLabel supportLink;
        private System.Windows.Forms.Label homepageCaptionLabel;
        private System.Windows.Forms.LinkLabel homepageLink;
        private System.Windows.Forms.Label aboutDescriptionLabel;
        private System.Windows.Forms.Label helpLabel;
        private System.Windows.Forms.Label aboutTitleLabel;
        private System.Windows.Forms.Panel topPanel;
        private System.Windows.Forms.Label subtitleLabel;
        private System.Windows.Forms.Label titleLabel;
        private System.Windows.Forms.ToolStripMenuItem applicationStartupConversionOption;
        private System.Windows.Forms.ToolStripSeparator mainToolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem fileDialogConversionOption;
        private System.Windows.Forms.ToolStripSeparator fileDialogConversionOptionSeparator;
        private System.Windows.Forms.ToolStripMenuItem registerConversionVerbOption;
        private System.Windows.Forms.ToolStripMenuItem removeConversionVerbOption;
        private System.Windows.Forms.ToolStripSeparator conversionOptionSeparator;
        private System.Windows.Forms.ToolStripMenuItem uninstallConversionOption;
        private System.Windows.Forms.ToolStripMenuItem contactAdminConversionOption;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
        private System.Windows.Forms.SaveFileDialog selectPSTFile;
        private System.Windows.Forms.OpenFileDialog openPSTFile;
        private System.Windows.Forms.OpenFileDialog openOutlookFile;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
    }
}
