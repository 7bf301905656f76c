/*
 * Creates the main window's controls, nests them into tabs and panels, and wires their events to
 * the form's handler methods.
 */
namespace DOCXMigrator
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Windows.Forms;
    using System.Drawing;
    using Aspose.Email;
    using EmbeddedResources;

    /// <summary>
    /// Main window class.
    /// </summary>
    public partial class MainWindow : Form
    {
        /// <summary>
        /// Layout stays suspended on the containers while properties are set, then resumes so
        /// positions settle in one pass.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainWindow));
            this.tabControl = new System.Windows.Forms.TabControl();
            this.Main = new System.Windows.Forms.TabPage();
            this.closeButton = new System.Windows.Forms.Button();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.convertButton = new System.Windows.Forms.Button();
            this.optionControlPanel = new System.Windows.Forms.Panel();
            this.subscriptionControls = new System.Windows.Forms.GroupBox();
            this.subscribeButton = new System.Windows.Forms.Button();
            this.subscribeHelpText = new System.Windows.Forms.Label();
            this.subscribeProgressBar = new System.Windows.Forms.ProgressBar();
            this.activationNoteContainer = new System.Windows.Forms.Panel();
            this.activateLicenseCheckbox = new System.Windows.Forms.CheckBox();
            this.activationWarningText = new System.Windows.Forms.Label();
            this.licensePageEmailLabel = new System.Windows.Forms.Label();
            this.licensePageLicenseLabel = new System.Windows.Forms.Label();
            this.emailLicenseRadioButton = new System.Windows.Forms.RadioButton();
            this.licenseKeyRadioButton = new System.Windows.Forms.RadioButton();
            this.licenseActivationCodeHelpText = new System.Windows.Forms.Label();
            this.licenseFileHelpText = new System.Windows.Forms.Label();
            this.activationCodeTextBox = new System.Windows.Forms.TextBox();
            this.keepHeaderFooterCheckbox = new System.Windows.Forms.CheckBox();
            this.safeModeParentCheckbox = new System.Windows.Forms.CheckBox();
            this.pdfOptions = new System.Windows.Forms.ComboBox();
            this.attachmentNameLabel = new System.Windows.Forms.Label();
            this.fileTypeLabel = new System.Windows.Forms.Label();
            this.userNameTextBox = new System.Windows.Forms.TextBox();
            this.passwordLabel = new System.Windows.Forms.Label();
            this.passwordTextBox = new System.Windows.Forms.TextBox();
            this.deleteLicenseEmailButton = new System.Windows.Forms.Button();
            this.attachmentFileNameLabel = new System.Windows.Forms.Label();
            this.formatComboBox = new System.Windows.Forms.ComboBox();
            this.attachmentFileName = new System.Windows.Forms.TextBox();
            this.statusHintLabel = new System.Windows.Forms.Label();
            this.licenseActivationProgressBar = new System.Windows.Forms.ProgressBar();
            this.licenseFilePath = new System.Windows.Forms.TextBox();
            this.pdfRadio = new System.Windows.Forms.Label();
            this.saveAttachmentTreeView = new System.Windows.Forms.TreeView();
            this.checkBoxImage = new System.Windows.Forms.ImageList(this.components);
            this.renameAttachmentCheckbox = new System.Windows.Forms.Button();
            this.attachmentHelpLabel = new System.Windows.Forms.Label();
            this.saveAttachmentButton = new System.Windows.Forms.Button();
            this.msgAttachmentList = new System.Windows.Forms.RichTextBox();
            this.exportTextButton = new System.Windows.Forms.Button();
            this.bottomPanel = new System.Windows.Forms.Panel();
            this.staticNextLineLabel = new System.Windows.Forms.Label();
            this.lineDownControlLabel = new System.Windows.Forms.Panel();
            this.controlBarLineUpImage = new System.Windows.Forms.Panel();
            this.ControlBarEndSelectImage = new System.Windows.Forms.Label();
            this.controlBarBottomPadding = new System.Windows.Forms.Panel();
            this.startSelectControlBarLabel = new System.Windows.Forms.Label();
            this.controlBarStartSelectImage = new System.Windows.Forms.Panel();
            this.endSelectControlBarLabel = new System.Windows.Forms.Label();
            this.progressStatusLabel = new System.Windows.Forms.Label();
            this.buttonPanel = new System.Windows.Forms.Panel();
            this.footerRightButton = new System.Windows.Forms.Button();
            this.footerLeftButton = new System.Windows.Forms.Button();
            this.saveAttachmentPage = new System.Windows.Forms.TabPage();
            this.iconPictureBox = new System.Windows.Forms.PictureBox();
            this.documentationCaptionLabel = new System.Windows.Forms.Label();
            this.documentationLink = new System.Windows.Forms.LinkLabel();
            this.supportCaptionLabel = new System.Windows.Forms.Label();
            this.supportLink = new System.Windows.Forms.LinkLabel();
            this.homepageCaptionLabel = new System.Windows.Forms.Label();
            this.homepageLink = new System.Windows.Forms.LinkLabel();
            this.aboutDescriptionLabel = new System.Windows.Forms.Label();
            this.helpLabel = new System.Windows.Forms.Label();
            this.aboutTitleLabel = new System.Windows.Forms.Label();
            this.topPanel = new System.Windows.Forms.Panel();
            this.subtitleLabel = new System.Windows.Forms.Label();
            this.titleLabel = new System.Windows.Forms.Label();
            this.applicationStartupConversionOption = new System.Windows.Forms.ToolStripMenuItem();
            this.mainToolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.fileDialogConversionOption = new System.Windows.Forms.ToolStripMenuItem();
            this.fileDialogConversionOptionSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.registerConversionVerbOption = new System.Windows.Forms.ToolStripMenuItem();
            this.removeConversionVerbOption = new System.Windows.Forms.ToolStripMenuItem();
            this.conversionOptionSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.uninstallConversionOption = new System.Windows.Forms.ToolStripMenuItem();
            this.contactAdminConversionOption = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.selectPSTFile = new System.Windows.Forms.SaveFileDialog();
            this.openPSTFile = new System.Windows.Forms.OpenFileDialog();
            this.openOutlookFile = new System.Windows.Forms.OpenFileDialog();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.tabControl.SuspendLayout();
            this.Main.SuspendLayout();
            this.optionControlPanel.SuspendLayout();
            this.subscriptionControls.SuspendLayout();
            this.activationNoteContainer.SuspendLayout();
            this.bottomPanel.SuspendLayout();
            this.buttonPanel.SuspendLayout();
            this.saveAttachmentPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.iconPictureBox).BeginInit();
            this.topPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl.Controls.Add(this.Main);
            this.tabControl.Controls.Add(this.saveAttachmentPage);
            this.tabControl.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabControl.ImageList = this.imageList;
            this.tabControl.ItemSize = new System.Drawing.Size(94, 21);
            this.tabControl.Location = new System.Drawing.Point(9, 122);
            this.tabControl.Margin = new System.Windows.Forms.Padding(4);
            this.tabControl.Multiline = true;
            this.tabControl.Name = "tabControl";
            this.tabControl.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tabControl.SelectedIndex = 0;
            this.tabControl.ShowToolTips = true;
            this.tabControl.Size = new System.Drawing.Size(827, 530);
            this.tabControl.TabIndex = 18;
            this.tabControl.SelectedIndexChanged += new System.EventHandler(this.OnSettingsPageLoad);
            // 
            // Main
            // 
            this.Main.Controls.Add(this.closeButton);
            this.Main.Controls.Add(this.convertButton);
            this.Main.Controls.Add(this.optionControlPanel);
            this.Main.Controls.Add(this.msgAttachmentList);
            this.Main.Controls.Add(this.exportTextButton);
            this.Main.Controls.Add(this.bottomPanel);
            this.Main.Controls.Add(this.progressStatusLabel);
            this.Main.Controls.Add(this.buttonPanel);
            this.Main.ImageKey = ResourceStrings.ReadInternedString(3251);
            this.Main.Location = new System.Drawing.Point(4, 25);
            this.Main.Margin = new System.Windows.Forms.Padding(4);
            this.Main.Name = "Main";
            this.Main.Padding = new System.Windows.Forms.Padding(4);
            this.Main.Size = new System.Drawing.Size(819, 501);
            this.Main.TabIndex = 0;
            this.Main.Text = "Settings";
            this.Main.ToolTipText = "Change Email to PDF settings";
            this.Main.UseVisualStyleBackColor = true;
            this.Main.Click += new System.EventHandler(this.OnFormLoad);
            // 
            // closeButton
            // 
            this.closeButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.closeButton.BackColor = System.Drawing.Color.Transparent;
            this.closeButton.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.closeButton.ImageKey = ResourceStrings.ReadInternedString(3340);
            this.closeButton.ImageList = this.imageList;
            this.closeButton.Location = new System.Drawing.Point(671, 438);
            this.closeButton.Margin = new System.Windows.Forms.Padding(4);
            this.closeButton.Name = "closeButton";
            this.closeButton.Size = new System.Drawing.Size(131, 39);
            this.closeButton.TabIndex = 7;
            this.closeButton.Text = "Close";
            this.closeButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.closeButton.UseVisualStyleBackColor = false;
            this.closeButton.Click += new System.EventHandler(this.closeButton_Click);
            // 
            // imageList
            // 
            this.imageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageList.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList.TransparentColor = System.Drawing.Color.White;
            // 
            // convertButton
            // 
            this.convertButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.convertButton.BackColor = System.Drawing.Color.Transparent;
            this.convertButton.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.convertButton.ForeColor = System.Drawing.Color.Black;
            this.convertButton.ImageKey = ResourceStrings.ReadInternedString(3340);
            this.convertButton.ImageList = this.imageList;
            this.convertButton.Location = new System.Drawing.Point(528, 438);
            this.convertButton.Margin = new System.Windows.Forms.Padding(4);
            this.convertButton.Name = "convertButton";
            this.convertButton.Size = new System.Drawing.Size(131, 39);
            this.convertButton.TabIndex = 23;
            this.convertButton.Text = "Convert";
            this.convertButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.convertButton.UseVisualStyleBackColor = false;
            this.convertButton.Click += new System.EventHandler(this.convertButton_Click);
            // 
            // optionControlPanel
            // 
            this.optionControlPanel.BackColor = System.Drawing.Color.White;
            this.optionControlPanel.Controls.Add(this.subscriptionControls);
            this.optionControlPanel.Controls.Add(this.activationNoteContainer);
            this.optionControlPanel.Controls.Add(this.licenseFilePath);
            this.optionControlPanel.Controls.Add(this.pdfRadio);
            this.optionControlPanel.Controls.Add(this.saveAttachmentTreeView);
            this.optionControlPanel.Controls.Add(this.renameAttachmentCheckbox);
            this.optionControlPanel.Controls.Add(this.attachmentHelpLabel);
            this.optionControlPanel.Controls.Add(this.saveAttachmentButton);
            this.optionControlPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.optionControlPanel.Location = new System.Drawing.Point(4, 4);
            this.optionControlPanel.Margin = new System.Windows.Forms.Padding(4);
            this.optionControlPanel.Name = "optionControlPanel";
            this.optionControlPanel.Size = new System.Drawing.Size(811, 417);
            this.optionControlPanel.TabIndex = 22;
            this.optionControlPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.OnStatusPaint);
            // 
            // subscriptionControls
            // 
            this.subscriptionControls.BackColor = System.Drawing.Color.OldLace;
            this.subscriptionControls.Controls.Add(this.subscribeButton);
            this.subscriptionControls.Controls.Add(this.subscribeHelpText);
            this.subscriptionControls.Controls.Add(this.subscribeProgressBar);
            this.subscriptionControls.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.subscriptionControls.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.subscriptionControls.Location = new System.Drawing.Point(101, 139);
            this.subscriptionControls.Margin = new System.Windows.Forms.Padding(4);
            this.subscriptionControls.Name = "subscriptionControls";
            this.subscriptionControls.Padding = new System.Windows.Forms.Padding(4);
            this.subscriptionControls.Size = new System.Drawing.Size(605, 139);
            this.subscriptionControls.TabIndex = 95;
            this.subscriptionControls.TabStop = false;
            this.subscriptionControls.Text = "Subscribe Now";
            this.subscriptionControls.Visible = false;
            // 
            // subscribeButton
            // 
            this.subscribeButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.subscribeButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(79)))), ((int)(((byte)(117)))));
            this.subscribeButton.FlatAppearance.BorderSize = 0;
            this.subscribeButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.subscribeButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.subscribeButton.ForeColor = System.Drawing.Color.White;
            this.subscribeButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.subscribeButton.Location = new System.Drawing.Point(240, 94);
            this.subscribeButton.Margin = new System.Windows.Forms.Padding(5);
            this.subscribeButton.Name = ResourceStrings.ReadInternedString(3586);
            this.subscribeButton.Size = new System.Drawing.Size(125, 37);
            this.subscribeButton.TabIndex = 84;
            this.subscribeButton.Text = "Subscribe";
            this.subscribeButton.UseVisualStyleBackColor = false;
            this.subscribeButton.Visible = false;
            this.subscribeButton.Click += new System.EventHandler(this.subscribeButton_Click);
            // 
            // subscribeHelpText
            // 
            this.subscribeHelpText.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.subscribeHelpText.AutoSize = true;
            this.subscribeHelpText.Font = new System.Drawing.Font(ResourceStrings.ReadInternedString(3607), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.subscribeHelpText.Location = new System.Drawing.Point(44, 31);
            this.subscribeHelpText.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.subscribeHelpText.Name = "subscribeHelpText";
            this.subscribeHelpText.Size = new System.Drawing.Size(73, 17);
            this.subscribeHelpText.TabIndex = 83;
            this.subscribeHelpText.Text = "Hold on...";
            // 
            // subscribeProgressBar
            // 
            this.subscribeProgressBar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.subscribeProgressBar.BackColor = System.Drawing.Color.Red;
            this.subscribeProgressBar.ForeColor = System.Drawing.Color.Red;
            this.subscribeProgressBar.Location = new System.Drawing.Point(45, 58);
            this.subscribeProgressBar.Margin = new System.Windows.Forms.Padding(4);
            this.subscribeProgressBar.Name = ResourceStrings.ReadInternedString(3686);
            this.subscribeProgressBar.Size = new System.Drawing.Size(504, 12);
            this.subscribeProgressBar.Step = 1;
            this.subscribeProgressBar.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.subscribeProgressBar.TabIndex = 60;
            // 
            // activationNoteContainer
            // 
            this.activationNoteContainer.BackColor = System.Drawing.Color.White;
            this.activationNoteContainer.Controls.Add(this.activateLicenseCheckbox);
            this.activationNoteContainer.Controls.Add(this.activationWarningText);
            this.activationNoteContainer.Controls.Add(this.licensePageEmailLabel);
            this.activationNoteContainer.Controls.Add(this.licensePageLicenseLabel);
            this.activationNoteContainer.Controls.Add(this.emailLicenseRadioButton);
            this.activationNoteContainer.Controls.Add(this.licenseKeyRadioButton);
            this.activationNoteContainer.Controls.Add(this.licenseActivationCodeHelpText);
            this.activationNoteContainer.Controls.Add(this.licenseFileHelpText);
            this.activationNoteContainer.Controls.Add(this.activationCodeTextBox);
            this.activationNoteContainer.Controls.Add(this.keepHeaderFooterCheckbox);
            this.activationNoteContainer.Controls.Add(this.safeModeParentCheckbox);
            this.activationNoteContainer.Controls.Add(this.pdfOptions);
            this.activationNoteContainer.Controls.Add(this.attachmentNameLabel);
            this.activationNoteContainer.Controls.Add(this.fileTypeLabel);
            this.activationNoteContainer.Controls.Add(this.userNameTextBox);
            this.activationNoteContainer.Controls.Add(this.passwordLabel);
            this.activationNoteContainer.Controls.Add(this.passwordTextBox);
            this.activationNoteContainer.Controls.Add(this.deleteLicenseEmailButton);
            this.activationNoteContainer.Controls.Add(this.attachmentFileNameLabel);
            this.activationNoteContainer.Controls.Add(this.formatComboBox);
            this.activationNoteContainer.Controls.Add(this.attachmentFileName);
            this.activationNoteContainer.Controls.Add(this.statusHintLabel);
            this.activationNoteContainer.Controls.Add(this.licenseActivationProgressBar);
            this.activationNoteContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.activationNoteContainer.Location = new System.Drawing.Point(0, 0);
            this.activationNoteContainer.Margin = new System.Windows.Forms.Padding(4);
            this.activationNoteContainer.Name = "activationNoteContainer";
            this.activationNoteContainer.Size = new System.Drawing.Size(811, 417);
            this.activationNoteContainer.TabIndex = 26;
            // 
            // activateLicenseCheckbox
            // 
            this.activateLicenseCheckbox.AutoSize = true;
            this.activateLicenseCheckbox.Font = new System.Drawing.Font("Tahoma", 10.2F, System.Drawing.FontStyle.Bold);
            this.activateLicenseCheckbox.Location = new System.Drawing.Point(251, 51);
            this.activateLicenseCheckbox.Name = "activateLicenseCheckbox";
            this.activateLicenseCheckbox.Size = new System.Drawing.Size(329, 24);
            this.activateLicenseCheckbox.TabIndex = 135;
            this.activateLicenseCheckbox.Text = "Activate after applying free trial license";
            this.activateLicenseCheckbox.UseVisualStyleBackColor = true;
            this.activateLicenseCheckbox.Visible = false;
            // 
            // activationWarningText
            // 
            this.activationWarningText.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.activationWarningText.AutoSize = true;
            this.activationWarningText.BackColor = System.Drawing.Color.Transparent;
            this.activationWarningText.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.activationWarningText.ForeColor = System.Drawing.Color.Black;
            this.activationWarningText.Location = new System.Drawing.Point(52, 22);
            this.activationWarningText.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.activationWarningText.Name = "activationWarningText";
            this.activationWarningText.Size = new System.Drawing.Size(172, 23);
            this.activationWarningText.TabIndex = 134;
            this.activationWarningText.Text = "Select the license method:";
            // 
            // licensePageEmailLabel
            // 
            this.licensePageEmailLabel.AutoSize = true;
            this.licensePageEmailLabel.BackColor = System.Drawing.Color.Transparent;
            this.licensePageEmailLabel.Font = new System.Drawing.Font("Tahoma", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.licensePageEmailLabel.ForeColor = System.Drawing.Color.Black;
            this.licensePageEmailLabel.Location = new System.Drawing.Point(243, 83);
            this.licensePageEmailLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.licensePageEmailLabel.Name = "licensePageEmailLabel";
            this.licensePageEmailLabel.Size = new System.Drawing.Size(373, 20);
            this.licensePageEmailLabel.TabIndex = 133;
            this.licensePageEmailLabel.Text = "Activate License via e-mail";
            this.licensePageEmailLabel.Visible = false;
            // 
            // licensePageLicenseLabel
            // 
            this.licensePageLicenseLabel.AutoSize = true;
            this.licensePageLicenseLabel.BackColor = System.Drawing.Color.Transparent;
            this.licensePageLicenseLabel.Font = new System.Drawing.Font("Tahoma", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.licensePageLicenseLabel.ForeColor = System.Drawing.Color.Black;
            this.licensePageLicenseLabel.Location = new System.Drawing.Point(243, 140);
            this.licensePageLicenseLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.licensePageLicenseLabel.Name = "licensePageLicenseLabel";
            this.licensePageLicenseLabel.Size = new System.Drawing.Size(385, 20);
            this.licensePageLicenseLabel.TabIndex = 132;
            this.licensePageLicenseLabel.Text = "Activate License via license key or activation code";
            this.licensePageLicenseLabel.Visible = false;
            // 
            // emailLicenseRadioButton
            // 
            this.emailLicenseRadioButton.AutoSize = true;
            this.emailLicenseRadioButton.Font = new System.Drawing.Font("Tahoma", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.emailLicenseRadioButton.Location = new System.Drawing.Point(52, 138);
            this.emailLicenseRadioButton.Name = "emailLicenseRadioButton";
            this.emailLicenseRadioButton.Size = new System.Drawing.Size(148, 24);
            this.emailLicenseRadioButton.TabIndex = 131;
            this.emailLicenseRadioButton.Text = "Use e-mail Address";
            this.emailLicenseRadioButton.UseVisualStyleBackColor = true;
            this.emailLicenseRadioButton.Visible = false;
            this.emailLicenseRadioButton.CheckedChanged += new System.EventHandler(this.EmailLicenseRadioButton_CheckedChanged);
            // 
            // licenseKeyRadioButton
            // 
            this.licenseKeyRadioButton.AutoSize = true;
            this.licenseKeyRadioButton.Font = new System.Drawing.Font("Tahoma", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.licenseKeyRadioButton.Location = new System.Drawing.Point(52, 80);
            this.licenseKeyRadioButton.Name = "licenseKeyRadioButton";
            this.licenseKeyRadioButton.Size = new System.Drawing.Size(134, 24);
            this.licenseKeyRadioButton.TabIndex = 130;
            this.licenseKeyRadioButton.Text = "Use License Details";
            this.licenseKeyRadioButton.UseVisualStyleBackColor = true;
            this.licenseKeyRadioButton.Visible = false;
            this.licenseKeyRadioButton.CheckedChanged += new System.EventHandler(this.LicenseKeyRadioButton_CheckedChanged);
            // 
            // licenseActivationCodeHelpText
            // 
            this.licenseActivationCodeHelpText.BackColor = System.Drawing.Color.White;
            this.licenseActivationCodeHelpText.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.licenseActivationCodeHelpText.ForeColor = System.Drawing.Color.Red;
            this.licenseActivationCodeHelpText.Location = new System.Drawing.Point(761, 5);
            this.licenseActivationCodeHelpText.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.licenseActivationCodeHelpText.Name = "licenseActivationCodeHelpText";
            this.licenseActivationCodeHelpText.Size = new System.Drawing.Size(37, 20);
            this.licenseActivationCodeHelpText.TabIndex = 128;
            this.licenseActivationCodeHelpText.Text = "IMP";
            this.licenseActivationCodeHelpText.Visible = false;
            // 
            // licenseFileHelpText
            // 
            this.licenseFileHelpText.BackColor = System.Drawing.Color.Transparent;
            this.licenseFileHelpText.Enabled = false;
            this.licenseFileHelpText.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.licenseFileHelpText.ForeColor = System.Drawing.Color.Black;
            this.licenseFileHelpText.Location = new System.Drawing.Point(758, 10);
            this.licenseFileHelpText.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.licenseFileHelpText.Name = "licenseFileHelpText";
            this.licenseFileHelpText.Size = new System.Drawing.Size(43, 17);
            this.licenseFileHelpText.TabIndex = 127;
            this.licenseFileHelpText.Text = "Help";
            this.licenseFileHelpText.Visible = false;
            // 
            // activationCodeTextBox
            // 
            this.activationCodeTextBox.Enabled = false;
            this.activationCodeTextBox.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.activationCodeTextBox.Location = new System.Drawing.Point(771, 4);
            this.activationCodeTextBox.Margin = new System.Windows.Forms.Padding(4);
            this.activationCodeTextBox.Name = "activationCodeTextBox";
            this.activationCodeTextBox.Size = new System.Drawing.Size(25, 26);
            this.activationCodeTextBox.TabIndex = 125;
            this.activationCodeTextBox.Text = "Activation Code";
            this.activationCodeTextBox.Visible = false;
            // 
            // keepHeaderFooterCheckbox
            // 
            this.keepHeaderFooterCheckbox.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.keepHeaderFooterCheckbox.Location = new System.Drawing.Point(753, 3);
            this.keepHeaderFooterCheckbox.Margin = new System.Windows.Forms.Padding(4);
            this.keepHeaderFooterCheckbox.Name = "keepHeaderFooterCheckbox";
            this.keepHeaderFooterCheckbox.Size = new System.Drawing.Size(27, 27);
            this.keepHeaderFooterCheckbox.TabIndex = 124;
            this.keepHeaderFooterCheckbox.Text = "keep header footer";
            this.keepHeaderFooterCheckbox.UseVisualStyleBackColor = true;
            this.keepHeaderFooterCheckbox.Visible = false;
            this.keepHeaderFooterCheckbox.CheckedChanged += new System.EventHandler(this.keepHeaderFooterCheckbox_CheckedChanged);
            // 
            // safeModeParentCheckbox
            // 
            this.safeModeParentCheckbox.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.safeModeParentCheckbox.ForeColor = System.Drawing.Color.DarkGreen;
            this.safeModeParentCheckbox.Location = new System.Drawing.Point(760, 12);
            this.safeModeParentCheckbox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.safeModeParentCheckbox.Name = "safeModeParentCheckbox";
            this.safeModeParentCheckbox.Size = new System.Drawing.Size(27, 22);
            this.safeModeParentCheckbox.TabIndex = 123;
            this.safeModeParentCheckbox.Text = "Keep attachments separate.";
            this.safeModeParentCheckbox.UseVisualStyleBackColor = true;
            this.safeModeParentCheckbox.CheckedChanged += new System.EventHandler(this.safeModeParentCheckbox_CheckedChanged);
            // 
            // pdfOptions
            // 
            this.pdfOptions.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pdfOptions.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pdfOptions.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pdfOptions.FormattingEnabled = true;
            this.pdfOptions.Items.AddRange(new object[] {
            "Aspose.Email - Fast PDF Converter",
            "Outlook PDF Converter",
            "Aspose.Word",
            "Outlook and Aspose.Word",
            "Outlook and Aspose.Email",
            "Adobe PDF Printer",
            "Adobe PDF Printer-Alternate",
            "Microsoft Print to PDF",
            "PDF-XChange",
            "Outlook and Aspose.Email using Outlook data files (fastest)",
            "Different Configured PrintersBrowser (last resort--slow)"});
            this.pdfOptions.Location = new System.Drawing.Point(778, 6);
            this.pdfOptions.Margin = new System.Windows.Forms.Padding(4);
            this.pdfOptions.Name = "pdfOptions";
            this.pdfOptions.Size = new System.Drawing.Size(18, 26);
            this.pdfOptions.TabIndex = 122;
            this.pdfOptions.Visible = false;
            this.pdfOptions.SelectedIndexChanged += new System.EventHandler(this.OnFormatSelectionChanged);
            // 
            // attachmentNameLabel
            // 
            this.attachmentNameLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.attachmentNameLabel.BackColor = System.Drawing.Color.Transparent;
            this.attachmentNameLabel.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.attachmentNameLabel.ForeColor = System.Drawing.Color.Black;
            this.attachmentNameLabel.Location = new System.Drawing.Point(749, 5);
            this.attachmentNameLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.attachmentNameLabel.Name = "attachmentNameLabel";
            this.attachmentNameLabel.Size = new System.Drawing.Size(47, 23);
            this.attachmentNameLabel.TabIndex = 121;
            this.attachmentNameLabel.Text = "Open";
            this.attachmentNameLabel.Visible = false;
            // 
            // fileTypeLabel
            // 
            this.fileTypeLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.fileTypeLabel.BackColor = System.Drawing.Color.Transparent;
            this.fileTypeLabel.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fileTypeLabel.ForeColor = System.Drawing.Color.Black;
            this.fileTypeLabel.Location = new System.Drawing.Point(740, 9);
            this.fileTypeLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.fileTypeLabel.Name = "fileTypeLabel";
            this.fileTypeLabel.Size = new System.Drawing.Size(63, 23);
            this.fileTypeLabel.TabIndex = 120;
            this.fileTypeLabel.Text = "Option";
            this.fileTypeLabel.Visible = false;
            // 
            // userNameTextBox
            // 
            this.userNameTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.userNameTextBox.BackColor = System.Drawing.Color.White;
            this.userNameTextBox.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userNameTextBox.Location = new System.Drawing.Point(760, 9);
            this.userNameTextBox.Margin = new System.Windows.Forms.Padding(4);
            this.userNameTextBox.Name = ResourceStrings.ReadInternedString(5490);
            this.userNameTextBox.Size = new System.Drawing.Size(20, 27);
            this.userNameTextBox.TabIndex = 117;
            this.userNameTextBox.Visible = false;
            // 
            // passwordLabel
            // 
            this.passwordLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.passwordLabel.BackColor = System.Drawing.Color.Transparent;
            this.passwordLabel.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.passwordLabel.ForeColor = System.Drawing.Color.Black;
            this.passwordLabel.Location = new System.Drawing.Point(756, 9);
            this.passwordLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.passwordLabel.Name = ResourceStrings.ReadInternedString(5533);
            this.passwordLabel.Size = new System.Drawing.Size(23, 23);
            this.passwordLabel.TabIndex = 118;
            this.passwordLabel.Text = ResourceStrings.ReadInternedString(5568);
            this.passwordLabel.Visible = false;
            // 
            // passwordTextBox
            // 
            this.passwordTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.passwordTextBox.BackColor = System.Drawing.Color.White;
            this.passwordTextBox.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.passwordTextBox.Location = new System.Drawing.Point(761, 10);
            this.passwordTextBox.Margin = new System.Windows.Forms.Padding(4);
            this.passwordTextBox.Name = ResourceStrings.ReadInternedString(5589);
            this.passwordTextBox.Size = new System.Drawing.Size(22, 27);
            this.passwordTextBox.TabIndex = 119;
            this.passwordTextBox.UseSystemPasswordChar = true;
            this.passwordTextBox.Visible = false;
            // 
            // deleteLicenseEmailButton
            // 
            this.deleteLicenseEmailButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.deleteLicenseEmailButton.BackColor = System.Drawing.Color.Transparent;
            this.deleteLicenseEmailButton.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.deleteLicenseEmailButton.FlatAppearance.BorderSize = 0;
            this.deleteLicenseEmailButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.deleteLicenseEmailButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.deleteLicenseEmailButton.ForeColor = System.Drawing.Color.White;
            this.deleteLicenseEmailButton.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.ReadInternedString(5628))));
            this.deleteLicenseEmailButton.Location = new System.Drawing.Point(767, 209);
            this.deleteLicenseEmailButton.Margin = new System.Windows.Forms.Padding(4);
            this.deleteLicenseEmailButton.Name = "deleteLicenseEmailButton";
            this.deleteLicenseEmailButton.Size = new System.Drawing.Size(37, 36);
            this.deleteLicenseEmailButton.TabIndex = 116;
            this.deleteLicenseEmailButton.UseVisualStyleBackColor = false;
            this.deleteLicenseEmailButton.Click += new System.EventHandler(this.deleteLicenseEmailButton_Click);
            // 
            // attachmentFileNameLabel
            // 
            this.attachmentFileNameLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.attachmentFileNameLabel.AutoSize = true;
            this.attachmentFileNameLabel.BackColor = System.Drawing.Color.Transparent;
            this.attachmentFileNameLabel.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.attachmentFileNameLabel.ForeColor = System.Drawing.Color.Black;
            this.attachmentFileNameLabel.Location = new System.Drawing.Point(52, 215);
            this.attachmentFileNameLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.attachmentFileNameLabel.Name = ResourceStrings.ReadInternedString(5670);
            this.attachmentFileNameLabel.Size = new System.Drawing.Size(183, 23);
            this.attachmentFileNameLabel.TabIndex = 115;
            this.attachmentFileNameLabel.Text = ResourceStrings.ReadInternedString(5683);
            // 
            // formatComboBox
            // 
            this.formatComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.formatComboBox.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.formatComboBox.FormattingEnabled = true;
            this.formatComboBox.Items.AddRange(new object[] {
            ResourceStrings.ReadInternedString(5720),
            ResourceStrings.ReadInternedString(5727),
            ResourceStrings.ReadInternedString(5734),
            ResourceStrings.ReadInternedString(5741),
            ResourceStrings.ReadInternedString(5748),
            ResourceStrings.ReadInternedString(5757),
            ResourceStrings.ReadInternedString(5764),
            ResourceStrings.ReadInternedString(5773),
            ResourceStrings.ReadInternedString(5782),
            ResourceStrings.ReadInternedString(5789),
            ResourceStrings.ReadInternedString(5796),
            ResourceStrings.ReadInternedString(5803),
            ResourceStrings.ReadInternedString(5810)});
            this.formatComboBox.Location = new System.Drawing.Point(251, 20);
            this.formatComboBox.Margin = new System.Windows.Forms.Padding(4);
            this.formatComboBox.Name = ResourceStrings.ReadInternedString(5821);
            this.formatComboBox.Size = new System.Drawing.Size(316, 26);
            this.formatComboBox.TabIndex = 113;
            this.formatComboBox.SelectedIndexChanged += new System.EventHandler(this.ResetMigrationForm);
            // 
            // attachmentFileName
            // 
            this.attachmentFileName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.attachmentFileName.BackColor = System.Drawing.Color.White;
            this.attachmentFileName.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.attachmentFileName.Location = new System.Drawing.Point(251, 214);
            this.attachmentFileName.Margin = new System.Windows.Forms.Padding(4);
            this.attachmentFileName.Name = "attachmentFileName";
            this.attachmentFileName.ReadOnly = true;
            this.attachmentFileName.Size = new System.Drawing.Size(504, 27);
            this.attachmentFileName.TabIndex = 110;
            // 
            // statusHintLabel
            // 
            this.statusHintLabel.AutoSize = true;
            this.statusHintLabel.BackColor = System.Drawing.Color.Transparent;
            this.statusHintLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.statusHintLabel.ForeColor = System.Drawing.Color.Black;
            this.statusHintLabel.Location = new System.Drawing.Point(44, 310);
            this.statusHintLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.statusHintLabel.Name = ResourceStrings.ReadInternedString(5873);
            this.statusHintLabel.Size = new System.Drawing.Size(262, 18);
            this.statusHintLabel.TabIndex = 112;
            this.statusHintLabel.Text = "Download E-mail Address to deactivate your account.";
            this.statusHintLabel.Visible = false;
            // 
            // licenseActivationProgressBar
            // 
            this.licenseActivationProgressBar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.licenseActivationProgressBar.BackColor = System.Drawing.Color.Red;
            this.licenseActivationProgressBar.ForeColor = System.Drawing.Color.Red;
            this.licenseActivationProgressBar.Location = new System.Drawing.Point(45, 331);
            this.licenseActivationProgressBar.Margin = new System.Windows.Forms.Padding(4);
            this.licenseActivationProgressBar.Name = "licenseActivationProgressBar";
            this.licenseActivationProgressBar.Size = new System.Drawing.Size(726, 10);
            this.licenseActivationProgressBar.Step = 1;
            this.licenseActivationProgressBar.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.licenseActivationProgressBar.TabIndex = 111;
            this.licenseActivationProgressBar.Visible = false;
            // 
            // licenseFilePath
            // 
            this.licenseFilePath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.licenseFilePath.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.licenseFilePath.Location = new System.Drawing.Point(12, 192);
            this.licenseFilePath.Margin = new System.Windows.Forms.Padding(4);
            this.licenseFilePath.Multiline = true;
            this.licenseFilePath.Name = "licenseFilePath";
            this.licenseFilePath.ReadOnly = true;
            this.licenseFilePath.Size = new System.Drawing.Size(791, 32);
            this.licenseFilePath.TabIndex = 25;
            // 
            // pdfRadio
            // 
            this.pdfRadio.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pdfRadio.AutoSize = true;
            this.pdfRadio.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pdfRadio.Location = new System.Drawing.Point(11, 112);
            this.pdfRadio.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.pdfRadio.Name = "pdfRadio";
            this.pdfRadio.Size = new System.Drawing.Size(328, 20);
            this.pdfRadio.TabIndex = 20;
            this.pdfRadio.Text = "Please enter the activation code sent to your e-mail";
            this.pdfRadio.Click += new System.EventHandler(this.OnPanelLeave);
            // 
            // saveAttachmentTreeView
            // 
            this.saveAttachmentTreeView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.saveAttachmentTreeView.CheckBoxes = true;
            this.saveAttachmentTreeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.saveAttachmentTreeView.DrawMode = System.Windows.Forms.TreeViewDrawMode.OwnerDrawText;
            this.saveAttachmentTreeView.Font = new System.Drawing.Font("Tahoma", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.saveAttachmentTreeView.FullRowSelect = true;
            this.saveAttachmentTreeView.ImageIndex = 0;
            this.saveAttachmentTreeView.ImageList = this.checkBoxImage;
            this.saveAttachmentTreeView.ImeMode = System.Windows.Forms.ImeMode.On;
            this.saveAttachmentTreeView.Indent = 15;
            this.saveAttachmentTreeView.Location = new System.Drawing.Point(0, 0);
            this.saveAttachmentTreeView.Margin = new System.Windows.Forms.Padding(4);
            this.saveAttachmentTreeView.Name = "saveAttachmentTreeView";
            this.saveAttachmentTreeView.SelectedImageIndex = 0;
            this.saveAttachmentTreeView.Size = new System.Drawing.Size(811, 417);
            this.saveAttachmentTreeView.TabIndex = 24;
            this.saveAttachmentTreeView.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.OnDirectoryNodeChecked);
            this.saveAttachmentTreeView.DrawNode += new System.Windows.Forms.DrawTreeNodeEventHandler(this.OnDrawTreeNode);
            this.saveAttachmentTreeView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.OnTreeViewAfterSelect);
            // 
            // checkBoxImage
            // 
            this.checkBoxImage.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("checkBoxImage.ImageStream")));
            this.checkBoxImage.TransparentColor = System.Drawing.Color.Transparent;
            this.checkBoxImage.Images.SetKeyName(0, "Unchecked.ico");
            this.checkBoxImage.Images.SetKeyName(1, "Checked.ico");
            this.checkBoxImage.Images.SetKeyName(2, "Closed.ico");
            this.checkBoxImage.Images.SetKeyName(3, "Open.ico");
            this.checkBoxImage.Images.SetKeyName(4, "Inbox.ico");
            this.checkBoxImage.Images.SetKeyName(5, "Calendar.ico");
            this.checkBoxImage.Images.SetKeyName(6, "Contacts.ico");
            this.checkBoxImage.Images.SetKeyName(7, "Tasks.ico");
            this.checkBoxImage.Images.SetKeyName(8, "Notes.ico");
            this.checkBoxImage.Images.SetKeyName(9, "UnRead.ico");
            this.checkBoxImage.Images.SetKeyName(10, "PDF.ico");
            this.checkBoxImage.Images.SetKeyName(11, "MSG.ico");
            this.checkBoxImage.Images.SetKeyName(12, "ICS.ico");
            this.checkBoxImage.Images.SetKeyName(13, "DOCX.ico");
            this.checkBoxImage.Images.SetKeyName(14, "ASPX.ico");
            this.checkBoxImage.Images.SetKeyName(15, "DOC.ico");
            this.checkBoxImage.Images.SetKeyName(16, "XLS.ico");
            this.checkBoxImage.Images.SetKeyName(17, "PPT.ico");
            this.checkBoxImage.Images.SetKeyName(18, "JPG.ico");
            this.checkBoxImage.Images.SetKeyName(19, "TIFF.ico");
            this.checkBoxImage.Images.SetKeyName(20, "TXT.ico");
            this.checkBoxImage.Images.SetKeyName(21, "Removed.ico");
            this.checkBoxImage.Images.SetKeyName(22, "Remove.ico");
            this.checkBoxImage.Images.SetKeyName(23, "POP3.ico");
            // 
            // renameAttachmentCheckbox
            // 
            this.renameAttachmentCheckbox.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.renameAttachmentCheckbox.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.ReadInternedString(6779))));
            this.renameAttachmentCheckbox.Location = new System.Drawing.Point(11, 148);
            this.renameAttachmentCheckbox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.renameAttachmentCheckbox.Name = "renameAttachmentCheckbox";
            this.renameAttachmentCheckbox.Size = new System.Drawing.Size(176, 34);
            this.renameAttachmentCheckbox.TabIndex = 91;
            this.renameAttachmentCheckbox.Text = "Auto-Rename Attachments";
            this.renameAttachmentCheckbox.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.renameAttachmentCheckbox.UseVisualStyleBackColor = true;
            this.renameAttachmentCheckbox.Click += new System.EventHandler(this.renameAttachmentCheckbox_Click);
            // 
            // attachmentHelpLabel
            // 
            this.attachmentHelpLabel.AutoSize = true;
            this.attachmentHelpLabel.Location = new System.Drawing.Point(212, 153);
            this.attachmentHelpLabel.Name = "attachmentHelpLabel";
            this.attachmentHelpLabel.Size = new System.Drawing.Size(26, 20);
            this.attachmentHelpLabel.TabIndex = 92;
            this.attachmentHelpLabel.Text = ResourceStrings.ReadInternedString(6887);
            // 
            // saveAttachmentButton
            // 
            this.saveAttachmentButton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.saveAttachmentButton.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.ReadInternedString(6892))));
            this.saveAttachmentButton.Location = new System.Drawing.Point(263, 148);
            this.saveAttachmentButton.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.saveAttachmentButton.Name = "saveAttachmentButton";
            this.saveAttachmentButton.Size = new System.Drawing.Size(205, 34);
            this.saveAttachmentButton.TabIndex = 27;
            this.saveAttachmentButton.Text = "Save Marked Attachments";
            this.saveAttachmentButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.saveAttachmentButton.UseVisualStyleBackColor = true;
            this.saveAttachmentButton.Click += new System.EventHandler(this.BrowseSourceFolder);
            // 
            // msgAttachmentList
            // 
            this.msgAttachmentList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.msgAttachmentList.BackColor = System.Drawing.SystemColors.Info;
            this.msgAttachmentList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.msgAttachmentList.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.msgAttachmentList.Location = new System.Drawing.Point(21, 16);
            this.msgAttachmentList.Margin = new System.Windows.Forms.Padding(4);
            this.msgAttachmentList.Name = "msgAttachmentList";
            this.msgAttachmentList.ReadOnly = true;
            this.msgAttachmentList.Size = new System.Drawing.Size(779, 319);
            this.msgAttachmentList.TabIndex = 21;
            this.msgAttachmentList.Text = "";
            this.msgAttachmentList.TextChanged += new System.EventHandler(this.OnButtonEnter);
            // 
            // exportTextButton
            // 
            this.exportTextButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.exportTextButton.BackColor = System.Drawing.Color.Transparent;
            this.exportTextButton.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.exportTextButton.ImageKey = ResourceStrings.ReadInternedString(3251);
            this.exportTextButton.ImageList = this.imageList;
            this.exportTextButton.Location = new System.Drawing.Point(19, 441);
            this.exportTextButton.Margin = new System.Windows.Forms.Padding(4);
            this.exportTextButton.Name = "exportTextButton";
            this.exportTextButton.Size = new System.Drawing.Size(56, 39);
            this.exportTextButton.TabIndex = 4;
            this.exportTextButton.Text = "Back";
            this.exportTextButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.exportTextButton.UseVisualStyleBackColor = false;
            this.exportTextButton.Click += new System.EventHandler(this.exportTextButton_Click);
            // 
            // bottomPanel
            // 
            this.bottomPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.bottomPanel.BackColor = System.Drawing.SystemColors.Info;
            this.bottomPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.bottomPanel.Controls.Add(this.staticNextLineLabel);
            this.bottomPanel.Controls.Add(this.lineDownControlLabel);
            this.bottomPanel.Controls.Add(this.controlBarLineUpImage);
            this.bottomPanel.Controls.Add(this.ControlBarEndSelectImage);
            this.bottomPanel.Controls.Add(this.controlBarBottomPadding);
            this.bottomPanel.Controls.Add(this.startSelectControlBarLabel);
            this.bottomPanel.Controls.Add(this.controlBarStartSelectImage);
            this.bottomPanel.Controls.Add(this.endSelectControlBarLabel);
            this.bottomPanel.Location = new System.Drawing.Point(792, 71);
            this.bottomPanel.Margin = new System.Windows.Forms.Padding(4);
            this.bottomPanel.Name = "bottomPanel";
            this.bottomPanel.Size = new System.Drawing.Size(13, 329);
            this.bottomPanel.TabIndex = 16;
            this.bottomPanel.Visible = false;
            this.bottomPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.OnFooterPaint);
            // 
            // staticNextLineLabel
            // 
            this.staticNextLineLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.staticNextLineLabel.AutoSize = true;
            this.staticNextLineLabel.Location = new System.Drawing.Point(33, 300);
            this.staticNextLineLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.staticNextLineLabel.Name = "staticNextLineLabel";
            this.staticNextLineLabel.Size = new System.Drawing.Size(90, 20);
            this.staticNextLineLabel.TabIndex = 22;
            this.staticNextLineLabel.Text = "End Selection";
            this.staticNextLineLabel.Click += new System.EventHandler(this.OnLogoClick);
            // 
            // lineDownControlLabel
            // 
            this.lineDownControlLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lineDownControlLabel.BackColor = System.Drawing.Color.Blue;
            this.lineDownControlLabel.Location = new System.Drawing.Point(11, 299);
            this.lineDownControlLabel.Margin = new System.Windows.Forms.Padding(4);
            this.lineDownControlLabel.Name = "lineDownControlLabel";
            this.lineDownControlLabel.Size = new System.Drawing.Size(20, 18);
            this.lineDownControlLabel.TabIndex = 21;
            this.lineDownControlLabel.Paint += new System.Windows.Forms.PaintEventHandler(this.OnTextBoxPaint);
            // 
            // controlBarLineUpImage
            // 
            this.controlBarLineUpImage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.controlBarLineUpImage.BackColor = System.Drawing.SystemColors.Control;
            this.controlBarLineUpImage.Location = new System.Drawing.Point(11, 230);
            this.controlBarLineUpImage.Margin = new System.Windows.Forms.Padding(4);
            this.controlBarLineUpImage.Name = "controlBarLineUpImage";
            this.controlBarLineUpImage.Size = new System.Drawing.Size(5, 2);
            this.controlBarLineUpImage.TabIndex = 18;
            this.controlBarLineUpImage.Paint += new System.Windows.Forms.PaintEventHandler(this.OnLogoPaint);
            // 
            // ControlBarEndSelectImage
            // 
            this.ControlBarEndSelectImage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ControlBarEndSelectImage.AutoSize = true;
            this.ControlBarEndSelectImage.Location = new System.Drawing.Point(33, 272);
            this.ControlBarEndSelectImage.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.ControlBarEndSelectImage.Name = "ControlBarEndSelectImage";
            this.ControlBarEndSelectImage.Size = new System.Drawing.Size(138, 20);
            this.ControlBarEndSelectImage.TabIndex = 20;
            this.ControlBarEndSelectImage.Text = "Move select down";
            this.ControlBarEndSelectImage.Click += new System.EventHandler(this.OnMigrationPageShown);
            // 
            // controlBarBottomPadding
            // 
            this.controlBarBottomPadding.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.controlBarBottomPadding.BackColor = System.Drawing.Color.Red;
            this.controlBarBottomPadding.Location = new System.Drawing.Point(11, 271);
            this.controlBarBottomPadding.Margin = new System.Windows.Forms.Padding(4);
            this.controlBarBottomPadding.Name = "controlBarBottomPadding";
            this.controlBarBottomPadding.Size = new System.Drawing.Size(20, 18);
            this.controlBarBottomPadding.TabIndex = 19;
            this.controlBarBottomPadding.Paint += new System.Windows.Forms.PaintEventHandler(this.OnBackgroundPaint);
            // 
            // startSelectControlBarLabel
            // 
            this.startSelectControlBarLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.startSelectControlBarLabel.AutoSize = true;
            this.startSelectControlBarLabel.Location = new System.Drawing.Point(32, 242);
            this.startSelectControlBarLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.startSelectControlBarLabel.Name = "startSelectControlBarLabel";
            this.startSelectControlBarLabel.Size = new System.Drawing.Size(177, 20);
            this.startSelectControlBarLabel.TabIndex = 18;
            this.startSelectControlBarLabel.Text = "Begin Selection *click here";
            this.startSelectControlBarLabel.Click += new System.EventHandler(this.OnFormClosed);
            // 
            // controlBarStartSelectImage
            // 
            this.controlBarStartSelectImage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.controlBarStartSelectImage.BackColor = System.Drawing.Color.Gray;
            this.controlBarStartSelectImage.Location = new System.Drawing.Point(11, 242);
            this.controlBarStartSelectImage.Margin = new System.Windows.Forms.Padding(4);
            this.controlBarStartSelectImage.Name = "controlBarStartSelectImage";
            this.controlBarStartSelectImage.Size = new System.Drawing.Size(20, 18);
            this.controlBarStartSelectImage.TabIndex = 17;
            this.controlBarStartSelectImage.Paint += new System.Windows.Forms.PaintEventHandler(this.OnHeaderPaint);
            // 
            // endSelectControlBarLabel
            // 
            this.endSelectControlBarLabel.AutoSize = true;
            this.endSelectControlBarLabel.Font = new System.Drawing.Font(ResourceStrings.ReadInternedString(3607), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.endSelectControlBarLabel.Location = new System.Drawing.Point(5, 7);
            this.endSelectControlBarLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.endSelectControlBarLabel.Name = "endSelectControlBarLabel";
            this.endSelectControlBarLabel.Size = new System.Drawing.Size(123, 17);
            this.endSelectControlBarLabel.TabIndex = 0;
            this.endSelectControlBarLabel.Text = "End Selection Bar";
            this.endSelectControlBarLabel.Click += new System.EventHandler(this.OnTimerTick);
            // 
            // progressStatusLabel
            // 
            this.progressStatusLabel.AutoSize = true;
            this.progressStatusLabel.Location = new System.Drawing.Point(13, 16);
            this.progressStatusLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.progressStatusLabel.Name = "progressStatusLabel";
            this.progressStatusLabel.Size = new System.Drawing.Size(0, 20);
            this.progressStatusLabel.TabIndex = 3;
            this.progressStatusLabel.Click += new System.EventHandler(this.OnComboBoxLoad);
            // 
            // buttonPanel
            // 
            this.buttonPanel.BackColor = System.Drawing.Color.OldLace;
            this.buttonPanel.Controls.Add(this.footerRightButton);
            this.buttonPanel.Controls.Add(this.footerLeftButton);
            this.buttonPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.buttonPanel.Location = new System.Drawing.Point(4, 421);
            this.buttonPanel.Margin = new System.Windows.Forms.Padding(4);
            this.buttonPanel.Name = ResourceStrings.ReadInternedString(7346);
            this.buttonPanel.Size = new System.Drawing.Size(811, 76);
            this.buttonPanel.TabIndex = 27;
            // 
            // footerRightButton
            // 
            this.footerRightButton.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.ReadInternedString(7359))));
            this.footerRightButton.Location = new System.Drawing.Point(195, 21);
            this.footerRightButton.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.footerRightButton.Name = ResourceStrings.ReadInternedString(7386);
            this.footerRightButton.Size = new System.Drawing.Size(196, 38);
            this.footerRightButton.TabIndex = 29;
            this.footerRightButton.Text = ResourceStrings.ReadInternedString(7401);
            this.footerRightButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.footerRightButton.UseVisualStyleBackColor = true;
            this.footerRightButton.Click += new System.EventHandler(this.footerRightButton_Click);
            // 
            // footerLeftButton
            // 
            this.footerLeftButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.footerLeftButton.BackColor = System.Drawing.Color.Transparent;
            this.footerLeftButton.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.footerLeftButton.ImageKey = ResourceStrings.ReadInternedString(3251);
            this.footerLeftButton.Location = new System.Drawing.Point(79, 20);
            this.footerLeftButton.Margin = new System.Windows.Forms.Padding(4);
            this.footerLeftButton.Name = ResourceStrings.ReadInternedString(7436);
            this.footerLeftButton.Size = new System.Drawing.Size(104, 39);
            this.footerLeftButton.TabIndex = 28;
            this.footerLeftButton.Text = ResourceStrings.ReadInternedString(7451);
            this.footerLeftButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.footerLeftButton.UseVisualStyleBackColor = false;
            this.footerLeftButton.Click += new System.EventHandler(this.footerLeftButton_Click);
            // 
            // saveAttachmentPage
            // 
            this.saveAttachmentPage.Controls.Add(this.iconPictureBox);
            this.saveAttachmentPage.Controls.Add(this.documentationCaptionLabel);
            this.saveAttachmentPage.Controls.Add(this.documentationLink);
            this.saveAttachmentPage.Controls.Add(this.supportCaptionLabel);
            this.saveAttachmentPage.Controls.Add(this.supportLink);
            this.saveAttachmentPage.Controls.Add(this.homepageCaptionLabel);
            this.saveAttachmentPage.Controls.Add(this.homepageLink);
            this.saveAttachmentPage.Controls.Add(this.aboutDescriptionLabel);
            this.saveAttachmentPage.Controls.Add(this.helpLabel);
            this.saveAttachmentPage.Controls.Add(this.aboutTitleLabel);
            this.saveAttachmentPage.ImageKey = "TEXT.ico";
            this.saveAttachmentPage.Location = new System.Drawing.Point(4, 25);
            this.saveAttachmentPage.Margin = new System.Windows.Forms.Padding(4);
            this.saveAttachmentPage.Name = "saveAttachmentPage";
            this.saveAttachmentPage.Size = new System.Drawing.Size(819, 501);
            this.saveAttachmentPage.TabIndex = 2;
            this.saveAttachmentPage.Text = ResourceStrings.ReadInternedString(7494);
            this.saveAttachmentPage.ToolTipText = ResourceStrings.ReadInternedString(7505);
            this.saveAttachmentPage.UseVisualStyleBackColor = true;
            this.saveAttachmentPage.Click += new System.EventHandler(this.OnComboBoxEnter);
            // 
            // iconPictureBox
            // 
            this.iconPictureBox.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.ReadInternedString(7568))));
            this.iconPictureBox.Location = new System.Drawing.Point(44, 46);
            this.iconPictureBox.Margin = new System.Windows.Forms.Padding(4);
            this.iconPictureBox.Name = "iconPictureBox";
            this.iconPictureBox.Size = new System.Drawing.Size(333, 74);
            this.iconPictureBox.TabIndex = 25;
            this.iconPictureBox.TabStop = false;
            // 
            // documentationCaptionLabel
            // 
            this.documentationCaptionLabel.AutoSize = true;
            this.documentationCaptionLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.documentationCaptionLabel.Location = new System.Drawing.Point(39, 254);
            this.documentationCaptionLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.documentationCaptionLabel.Name = ResourceStrings.ReadInternedString(7626);
            this.documentationCaptionLabel.Size = new System.Drawing.Size(68, 17);
            this.documentationCaptionLabel.TabIndex = 22;
            this.documentationCaptionLabel.Text = ResourceStrings.ReadInternedString(7639);
            // 
            // documentationLink
            // 
            this.documentationLink.AutoSize = true;
            this.documentationLink.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.documentationLink.Location = new System.Drawing.Point(141, 254);
            this.documentationLink.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.documentationLink.Name = ResourceStrings.ReadInternedString(7656);
            this.documentationLink.Size = new System.Drawing.Size(432, 18);
            this.documentationLink.TabIndex = 21;
            this.documentationLink.TabStop = true;
            this.documentationLink.Text = ResourceStrings.ReadInternedString(3041);
            this.documentationLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OpenDocumentationLink);
            // 
            // supportCaptionLabel
            // 
            this.supportCaptionLabel.AutoSize = true;
            this.supportCaptionLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.supportCaptionLabel.Location = new System.Drawing.Point(39, 295);
            this.supportCaptionLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.supportCaptionLabel.Name = ResourceStrings.ReadInternedString(7677);
            this.supportCaptionLabel.Size = new System.Drawing.Size(87, 17);
            this.supportCaptionLabel.TabIndex = 20;
            this.supportCaptionLabel.Text = ResourceStrings.ReadInternedString(7690);
            // 
            // supportLink
            // 
            this.supportLink.AutoSize = true;
            this.supportLink.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.supportLink.Location = new System.Drawing.Point(141, 295);
            this.supportLink.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.supportLink.Name = ResourceStrings.ReadInternedString(7711);
            this.supportLink.Size = new System.Drawing.Size(191, 18);
            this.supportLink.TabIndex = 19;
            this.supportLink.TabStop = true;
            this.supportLink.Text = ResourceStrings.ReadInternedString(7732);
            this.supportLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OpenSupportLink);
            // 
            // homepageCaptionLabel
            // 
            this.homepageCaptionLabel.AutoSize = true;
            this.homepageCaptionLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.homepageCaptionLabel.Location = new System.Drawing.Point(39, 274);
            this.homepageCaptionLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.homepageCaptionLabel.Name = ResourceStrings.ReadInternedString(7777);
            this.homepageCaptionLabel.Size = new System.Drawing.Size(86, 17);
            this.homepageCaptionLabel.TabIndex = 18;
            this.homepageCaptionLabel.Text = ResourceStrings.ReadInternedString(7790);
            // 
            // homepageLink
            // 
            this.homepageLink.AutoSize = true;
            this.homepageLink.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.homepageLink.Location = new System.Drawing.Point(141, 274);
            this.homepageLink.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.homepageLink.Name = ResourceStrings.ReadInternedString(7811);
            this.homepageLink.Size = new System.Drawing.Size(221, 18);
            this.homepageLink.TabIndex = 15;
            this.homepageLink.TabStop = true;
            this.homepageLink.Text = ResourceStrings.ReadInternedString(7832);
            this.homepageLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OpenHomepageLink);
            // 
            // aboutDescriptionLabel
            // 
            this.aboutDescriptionLabel.AutoSize = true;
            this.aboutDescriptionLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aboutDescriptionLabel.Location = new System.Drawing.Point(39, 194);
            this.aboutDescriptionLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.aboutDescriptionLabel.Name = ResourceStrings.ReadInternedString(7885);
            this.aboutDescriptionLabel.Size = new System.Drawing.Size(427, 20);
            this.aboutDescriptionLabel.TabIndex = 17;
            this.aboutDescriptionLabel.Text = ResourceStrings.ReadInternedString(7898);
            // 
            // helpLabel
            // 
            this.helpLabel.AutoSize = true;
            this.helpLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.helpLabel.Location = new System.Drawing.Point(40, 103);
            this.helpLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.helpLabel.Name = ResourceStrings.ReadInternedString(7991);
            this.helpLabel.Size = new System.Drawing.Size(131, 20);
            this.helpLabel.TabIndex = 16;
            this.helpLabel.Text = ResourceStrings.ReadInternedString(8004);
            this.helpLabel.Click += new System.EventHandler(this.OnHelpRequested);
            // 
            // aboutTitleLabel
            // 
            this.aboutTitleLabel.AutoSize = true;
            this.aboutTitleLabel.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aboutTitleLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(79)))), ((int)(((byte)(117)))));
            this.aboutTitleLabel.Location = new System.Drawing.Point(37, 142);
            this.aboutTitleLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.aboutTitleLabel.Name = ResourceStrings.ReadInternedString(8033);
            this.aboutTitleLabel.Size = new System.Drawing.Size(408, 25);
            this.aboutTitleLabel.TabIndex = 14;
            this.aboutTitleLabel.Text = ResourceStrings.ReadInternedString(1987);
            // 
            // topPanel
            // 
            this.topPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.topPanel.AutoSize = true;
            this.topPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(79)))), ((int)(((byte)(117)))));
            this.topPanel.Controls.Add(this.subtitleLabel);
            this.topPanel.Controls.Add(this.titleLabel);
            this.topPanel.Location = new System.Drawing.Point(1, 2);
            this.topPanel.Margin = new System.Windows.Forms.Padding(4);
            this.topPanel.Name = "topPanel";
            this.topPanel.Size = new System.Drawing.Size(849, 112);
            this.topPanel.TabIndex = 19;
            this.topPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.OnSidebarPaint);
            // 
            // subtitleLabel
            // 
            this.subtitleLabel.AutoSize = true;
            this.subtitleLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.subtitleLabel.ForeColor = System.Drawing.Color.White;
            this.subtitleLabel.Location = new System.Drawing.Point(23, 69);
            this.subtitleLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.subtitleLabel.Name = ResourceStrings.ReadInternedString(8059);
            this.subtitleLabel.Size = new System.Drawing.Size(546, 20);
            this.subtitleLabel.TabIndex = 1;
            this.subtitleLabel.Text = ResourceStrings.ReadInternedString(8074);
            // 
            // titleLabel
            // 
            this.titleLabel.AutoSize = true;
            this.titleLabel.Font = new System.Drawing.Font("Tahoma", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.titleLabel.ForeColor = System.Drawing.Color.White;
            this.titleLabel.Location = new System.Drawing.Point(17, 25);
            this.titleLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.titleLabel.Name = ResourceStrings.ReadInternedString(8197);
            this.titleLabel.Size = new System.Drawing.Size(623, 41);
            this.titleLabel.TabIndex = 0;
            this.titleLabel.Text = ResourceStrings.ReadInternedString(1987);
            // 
            // applicationStartupConversionOption
            // 
            this.applicationStartupConversionOption.Name = "applicationStartupConversionOption";
            this.applicationStartupConversionOption.Size = new System.Drawing.Size(32, 19);
            this.applicationStartupConversionOption.Click += new System.EventHandler(this.OnButtonLeave);
            // 
            // mainToolStripSeparator1
            // 
            this.mainToolStripSeparator1.Name = "mainToolStripSeparator1";
            this.mainToolStripSeparator1.Size = new System.Drawing.Size(210, 6);
            this.mainToolStripSeparator1.Click += new System.EventHandler(this.OnProgressBarValueChanged);
            // 
            // fileDialogConversionOption
            // 
            this.fileDialogConversionOption.Name = "fileDialogConversionOption";
            this.fileDialogConversionOption.Size = new System.Drawing.Size(32, 19);
            this.fileDialogConversionOption.Click += new System.EventHandler(this.OnListViewLoad);
            // 
            // fileDialogConversionOptionSeparator
            // 
            this.fileDialogConversionOptionSeparator.Name = "fileDialogConversionOptionSeparator";
            this.fileDialogConversionOptionSeparator.Size = new System.Drawing.Size(210, 6);
            this.fileDialogConversionOptionSeparator.Click += new System.EventHandler(this.OnFolderPageLoad);
            // 
            // registerConversionVerbOption
            // 
            this.registerConversionVerbOption.Name = "registerConversionVerbOption";
            this.registerConversionVerbOption.Size = new System.Drawing.Size(32, 19);
            this.registerConversionVerbOption.Click += new System.EventHandler(this.OnTextBoxEnter);
            // 
            // removeConversionVerbOption
            // 
            this.removeConversionVerbOption.Name = "removeConversionVerbOption";
            this.removeConversionVerbOption.Size = new System.Drawing.Size(32, 19);
            this.removeConversionVerbOption.Click += new System.EventHandler(this.OnTextBoxChanged);
            // 
            // conversionOptionSeparator
            // 
            this.conversionOptionSeparator.Name = "conversionOptionSeparator";
            this.conversionOptionSeparator.Size = new System.Drawing.Size(210, 6);
            this.conversionOptionSeparator.Click += new System.EventHandler(this.OnCheckBoxChanged);
            // 
            // uninstallConversionOption
            // 
            this.uninstallConversionOption.Name = "uninstallConversionOption";
            this.uninstallConversionOption.Size = new System.Drawing.Size(32, 19);
            this.uninstallConversionOption.Click += new System.EventHandler(this.OnFinishPageLoad);
            // 
            // contactAdminConversionOption
            // 
            this.contactAdminConversionOption.Name = "contactAdminConversionOption";
            this.contactAdminConversionOption.Size = new System.Drawing.Size(32, 19);
            this.contactAdminConversionOption.Click += new System.EventHandler(this.OnPanelEnter);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStrip1.Name = ResourceStrings.ReadInternedString(8707);
            this.contextMenuStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.contextMenuStrip1.ShowImageMargin = false;
            this.contextMenuStrip1.Size = new System.Drawing.Size(36, 4);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.OnFormClosing);
            // 
            // selectPSTFile
            // 
            this.selectPSTFile.Filter = "All Files|*.*";
            // 
            // openPSTFile
            // 
            this.openPSTFile.FileName = "PSTNameHere";
            this.openPSTFile.Multiselect = true;
            // 
            // openOutlookFile
            // 
            this.openOutlookFile.Filter = "Outlook files(*.msg;*.eml;*.emlx)|*.msg;*.eml;*.emlx";
            this.openOutlookFile.Multiselect = true;
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            // 
            // MainWindow
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(845, 665);
            this.Controls.Add(this.topPanel);
            this.Controls.Add(this.tabControl);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "MainWindow";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = ResourceStrings.ReadInternedString(7494);
            this.Activated += new System.EventHandler(this.HandleNoOpEvent);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainWindow_FormClosing);
            this.Load += new System.EventHandler(this.PrepareTempDirectory);
            this.ResizeBegin += new System.EventHandler(this.MainWindow_ResizeBegin);
            this.ResizeEnd += new System.EventHandler(this.MainWindow_ResizeEnd);
            this.SizeChanged += new System.EventHandler(this.MainWindow_SizeChanged);
            this.tabControl.ResumeLayout(false);
            this.Main.ResumeLayout(false);
            this.Main.PerformLayout();
            this.optionControlPanel.ResumeLayout(false);
            this.optionControlPanel.PerformLayout();
            this.subscriptionControls.ResumeLayout(false);
            this.subscriptionControls.PerformLayout();
            this.activationNoteContainer.ResumeLayout(false);
            this.activationNoteContainer.PerformLayout();
            this.bottomPanel.ResumeLayout(false);
            this.bottomPanel.PerformLayout();
            this.buttonPanel.ResumeLayout(false);
            this.saveAttachmentPage.ResumeLayout(false);
            this.saveAttachmentPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.iconPictureBox)).EndInit();
            this.topPanel.ResumeLayout(false);
            this.topPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
