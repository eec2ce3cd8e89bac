namespace RenneNo.Winforms.Views
{
    partial class FormAddNewSite_Confirm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelMain = new System.Windows.Forms.Panel();
            this.panelCenter = new System.Windows.Forms.Panel();
            this.panelInput = new System.Windows.Forms.Panel();
            this.panelInputCenter = new System.Windows.Forms.Panel();
            this.labelAdAuthValue = new System.Windows.Forms.Label();
            this.labelAdAuthTitle = new System.Windows.Forms.Label();
            this.labelEmailServerTypeValue = new System.Windows.Forms.Label();
            this.labelSiteFolderIISValue = new System.Windows.Forms.Label();
            this.labelSiteFolderApplianceValue = new System.Windows.Forms.Label();
            this.labelCertificateValue = new System.Windows.Forms.Label();
            this.labelWorkspaceValue = new System.Windows.Forms.Label();
            this.labelHybridToolsValue = new System.Windows.Forms.Label();
            this.labelGWPHybridValue = new System.Windows.Forms.Label();
            this.labelGWAValue = new System.Windows.Forms.Label();
            this.labelManagerValue = new System.Windows.Forms.Label();
            this.labelDomainNameValue = new System.Windows.Forms.Label();
            this.labelSiteNameValue = new System.Windows.Forms.Label();
            this.labelEmailServerTypeTitle = new System.Windows.Forms.Label();
            this.labelSiteFolderIISTitle = new System.Windows.Forms.Label();
            this.labelSiteFolderApplianceTitle = new System.Windows.Forms.Label();
            this.labelCertificateTitle = new System.Windows.Forms.Label();
            this.labelWorkspaceTitle = new System.Windows.Forms.Label();
            this.labelHybridToolsTitle = new System.Windows.Forms.Label();
            this.labelGWPHybridTitle = new System.Windows.Forms.Label();
            this.labelGWATitle = new System.Windows.Forms.Label();
            this.labelManagerTitle = new System.Windows.Forms.Label();
            this.labelDomainNameTitle = new System.Windows.Forms.Label();
            this.labelSiteNameTitle = new System.Windows.Forms.Label();
            this.panelButtons = new System.Windows.Forms.Panel();
            this.buttonNext = new System.Windows.Forms.Button();
            this.buttonBack = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.panelProgress = new System.Windows.Forms.Panel();
            this.pictureHoverProgressStatus = new System.Windows.Forms.PictureBox();
            this.pictureConfirmStatus = new System.Windows.Forms.PictureBox();
            this.pictureHoverCertificateStatus = new System.Windows.Forms.PictureBox();
            this.pictureHoverConfigureSiteStatus = new System.Windows.Forms.PictureBox();
            this.labelHoverProgress = new System.Windows.Forms.Label();
            this.pictureHoverProgressIcon = new System.Windows.Forms.PictureBox();
            this.labelConfirm = new System.Windows.Forms.Label();
            this.labelHoverCertifcate = new System.Windows.Forms.Label();
            this.labelHoverConfigureSite = new System.Windows.Forms.Label();
            this.pictureConfirmIcon = new System.Windows.Forms.PictureBox();
            this.pictureHoverCertificateIcon = new System.Windows.Forms.PictureBox();
            this.pictureHoverConfigureSiteIcon = new System.Windows.Forms.PictureBox();
            this.panelProgressLine_3 = new System.Windows.Forms.Panel();
            this.panelProgressLine_2 = new System.Windows.Forms.Panel();
            this.panelProgressLine_1 = new System.Windows.Forms.Panel();
            this.panelLogo = new System.Windows.Forms.Panel();
            this.picQuatefenLogo = new System.Windows.Forms.PictureBox();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.labelCopyright = new System.Windows.Forms.ToolStripStatusLabel();
            this.panelHeader = new System.Windows.Forms.Panel();
            this.labelTitle = new System.Windows.Forms.Label();
            this.toolTipConfirm = new System.Windows.Forms.ToolTip(this.components);
            this.panelMain.SuspendLayout();
            this.panelCenter.SuspendLayout();
            this.panelInput.SuspendLayout();
            this.panelInputCenter.SuspendLayout();
            this.panelButtons.SuspendLayout();
            this.panelProgress.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureHoverProgressStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureConfirmStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureHoverCertificateStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureHoverConfigureSiteStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureHoverProgressIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureConfirmIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureHoverCertificateIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureHoverConfigureSiteIcon)).BeginInit();
            this.panelLogo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picQuatefenLogo)).BeginInit();
            this.statusStrip.SuspendLayout();
            this.panelHeader.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelMain
            // 
            this.panelMain.Controls.Add(this.panelCenter);
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Location = new System.Drawing.Point(0, 0);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(734, 561);
            this.panelMain.TabIndex = 0;
            // 
            // panelCenter
            // 
            this.panelCenter.Controls.Add(this.panelInput);
            this.panelCenter.Controls.Add(this.panelButtons);
            this.panelCenter.Controls.Add(this.panelProgress);
            this.panelCenter.Controls.Add(this.panelLogo);
            this.panelCenter.Controls.Add(this.statusStrip);
            this.panelCenter.Controls.Add(this.panelHeader);
            this.panelCenter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelCenter.Location = new System.Drawing.Point(0, 0);
            this.panelCenter.Margin = new System.Windows.Forms.Padding(10);
            this.panelCenter.Name = "panelCenter";
            this.panelCenter.Size = new System.Drawing.Size(734, 561);
            this.panelCenter.TabIndex = 1000;
            // 
            // panelInput
            // 
            this.panelInput.Controls.Add(this.panelInputCenter);
            this.panelInput.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelInput.Location = new System.Drawing.Point(0, 148);
            this.panelInput.Name = "panelInput";
            this.panelInput.Size = new System.Drawing.Size(734, 328);
            this.panelInput.TabIndex = 9577;
            this.panelInput.TabStop = true;
            // 
            // panelInputCenter
            // 
            this.panelInputCenter.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panelInputCenter.AutoScroll = true;
            this.panelInputCenter.AutoScrollMargin = new System.Drawing.Size(30, 30);
            this.panelInputCenter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelInputCenter.Controls.Add(this.labelAdAuthValue);
            this.panelInputCenter.Controls.Add(this.labelAdAuthTitle);
            this.panelInputCenter.Controls.Add(this.labelEmailServerTypeValue);
            this.panelInputCenter.Controls.Add(this.labelSiteFolderIISValue);
            this.panelInputCenter.Controls.Add(this.labelSiteFolderApplianceValue);
            this.panelInputCenter.Controls.Add(this.labelCertificateValue);
            this.panelInputCenter.Controls.Add(this.labelWorkspaceValue);
            this.panelInputCenter.Controls.Add(this.labelHybridToolsValue);
            this.panelInputCenter.Controls.Add(this.labelGWPHybridValue);
            this.panelInputCenter.Controls.Add(this.labelGWAValue);
            this.panelInputCenter.Controls.Add(this.labelManagerValue);
            this.panelInputCenter.Controls.Add(this.labelDomainNameValue);
            this.panelInputCenter.Controls.Add(this.labelSiteNameValue);
            this.panelInputCenter.Controls.Add(this.labelEmailServerTypeTitle);
            this.panelInputCenter.Controls.Add(this.labelSiteFolderIISTitle);
            this.panelInputCenter.Controls.Add(this.labelSiteFolderApplianceTitle);
            this.panelInputCenter.Controls.Add(this.labelCertificateTitle);
            this.panelInputCenter.Controls.Add(this.labelWorkspaceTitle);
            this.panelInputCenter.Controls.Add(this.labelHybridToolsTitle);
            this.panelInputCenter.Controls.Add(this.labelGWPHybridTitle);
            this.panelInputCenter.Controls.Add(this.labelGWATitle);
            this.panelInputCenter.Controls.Add(this.labelManagerTitle);
            this.panelInputCenter.Controls.Add(this.labelDomainNameTitle);
            this.panelInputCenter.Controls.Add(this.labelSiteNameTitle);
            this.panelInputCenter.Location = new System.Drawing.Point(37, 60);
            this.panelInputCenter.Name = "panelInputCenter";
            this.panelInputCenter.Size = new System.Drawing.Size(660, 207);
            this.panelInputCenter.TabIndex = 0;
            // 
            // labelAdAuthValue
            // 
            this.labelAdAuthValue.AutoSize = true;
            this.labelAdAuthValue.Location = new System.Drawing.Point(162, 230);
            this.labelAdAuthValue.Name = "labelAdAuthValue";
            this.labelAdAuthValue.Size = new System.Drawing.Size(0, 13);
            this.labelAdAuthValue.TabIndex = 45;
            // 
            // labelAdAuthTitle
            // 
            this.labelAdAuthTitle.AutoSize = true;
            this.labelAdAuthTitle.Location = new System.Drawing.Point(18, 230);
            this.labelAdAuthTitle.Name = "labelAdAuthTitle";
            this.labelAdAuthTitle.Size = new System.Drawing.Size(50, 13);
            this.labelAdAuthTitle.TabIndex = 44;
            this.labelAdAuthTitle.Text = "AD Auth:";
            // 
            // labelEmailServerTypeValue
            // 
            this.labelEmailServerTypeValue.AutoSize = true;
            this.labelEmailServerTypeValue.Location = new System.Drawing.Point(162, 354);
            this.labelEmailServerTypeValue.Name = "labelEmailServerTypeValue";
            this.labelEmailServerTypeValue.Size = new System.Drawing.Size(0, 13);
            this.labelEmailServerTypeValue.TabIndex = 43;
            // 
            // labelSiteFolderIISValue
            // 
            this.labelSiteFolderIISValue.AutoSize = true;
            this.labelSiteFolderIISValue.Location = new System.Drawing.Point(162, 323);
            this.labelSiteFolderIISValue.Name = "labelSiteFolderIISValue";
            this.labelSiteFolderIISValue.Size = new System.Drawing.Size(0, 13);
            this.labelSiteFolderIISValue.TabIndex = 42;
            // 
            // labelSiteFolderApplianceValue
            // 
            this.labelSiteFolderApplianceValue.AutoSize = true;
            this.labelSiteFolderApplianceValue.Location = new System.Drawing.Point(162, 292);
            this.labelSiteFolderApplianceValue.Name = "labelSiteFolderApplianceValue";
            this.labelSiteFolderApplianceValue.Size = new System.Drawing.Size(0, 13);
            this.labelSiteFolderApplianceValue.TabIndex = 41;
            // 
            // labelCertificateValue
            // 
            this.labelCertificateValue.AutoSize = true;
            this.labelCertificateValue.Location = new System.Drawing.Point(162, 261);
            this.labelCertificateValue.Name = "labelCertificateValue";
            this.labelCertificateValue.Size = new System.Drawing.Size(0, 13);
            this.labelCertificateValue.TabIndex = 40;
            // 
            // labelWorkspaceValue
            // 
            this.labelWorkspaceValue.AutoSize = true;
            this.labelWorkspaceValue.Location = new System.Drawing.Point(162, 199);
            this.labelWorkspaceValue.Name = "labelWorkspaceValue";
            this.labelWorkspaceValue.Size = new System.Drawing.Size(0, 13);
            this.labelWorkspaceValue.TabIndex = 39;
            // 
            // labelHybridToolsValue
            // 
            this.labelHybridToolsValue.AutoSize = true;
            this.labelHybridToolsValue.Location = new System.Drawing.Point(162, 168);
            this.labelHybridToolsValue.Name = "labelHybridToolsValue";
            this.labelHybridToolsValue.Size = new System.Drawing.Size(0, 13);
            this.labelHybridToolsValue.TabIndex = 38;
            // 
            // labelGWPHybridValue
            // 
            this.labelGWPHybridValue.AutoSize = true;
            this.labelGWPHybridValue.Location = new System.Drawing.Point(162, 137);
            this.labelGWPHybridValue.Name = "labelGWPHybridValue";
            this.labelGWPHybridValue.Size = new System.Drawing.Size(0, 13);
            this.labelGWPHybridValue.TabIndex = 37;
            // 
            // labelGWAValue
            // 
            this.labelGWAValue.AutoSize = true;
            this.labelGWAValue.Location = new System.Drawing.Point(162, 106);
            this.labelGWAValue.Name = "labelGWAValue";
            this.labelGWAValue.Size = new System.Drawing.Size(0, 13);
            this.labelGWAValue.TabIndex = 36;
            // 
            // labelManagerValue
            // 
            this.labelManagerValue.AutoSize = true;
            this.labelManagerValue.Location = new System.Drawing.Point(162, 75);
            this.labelManagerValue.Name = "labelManagerValue";
            this.labelManagerValue.Size = new System.Drawing.Size(0, 13);
            this.labelManagerValue.TabIndex = 35;
            // 
            // labelDomainNameValue
            // 
            this.labelDomainNameValue.AutoSize = true;
            this.labelDomainNameValue.Location = new System.Drawing.Point(162, 44);
            this.labelDomainNameValue.Name = "labelDomainNameValue";
            this.labelDomainNameValue.Size = new System.Drawing.Size(0, 13);
            this.labelDomainNameValue.TabIndex = 34;
            // 
            // labelSiteNameValue
            // 
            this.labelSiteNameValue.AutoSize = true;
            this.labelSiteNameValue.Location = new System.Drawing.Point(162, 13);
            this.labelSiteNameValue.Name = "labelSiteNameValue";
            this.labelSiteNameValue.Size = new System.Drawing.Size(0, 13);
            this.labelSiteNameValue.TabIndex = 33;
            // 
            // labelEmailServerTypeTitle
            // 
            this.labelEmailServerTypeTitle.AutoSize = true;
            this.labelEmailServerTypeTitle.Location = new System.Drawing.Point(18, 354);
            this.labelEmailServerTypeTitle.Name = "labelEmailServerTypeTitle";
            this.labelEmailServerTypeTitle.Size = new System.Drawing.Size(96, 13);
            this.labelEmailServerTypeTitle.TabIndex = 32;
            this.labelEmailServerTypeTitle.Text = "Email Server Type:";
            // 
            // labelSiteFolderIISTitle
            // 
            this.labelSiteFolderIISTitle.AutoSize = true;
            this.labelSiteFolderIISTitle.Location = new System.Drawing.Point(18, 323);
            this.labelSiteFolderIISTitle.Name = "labelSiteFolderIISTitle";
            this.labelSiteFolderIISTitle.Size = new System.Drawing.Size(83, 13);
            this.labelSiteFolderIISTitle.TabIndex = 31;
            this.labelSiteFolderIISTitle.Text = "Directory for IIS:";
            // 
            // labelSiteFolderApplianceTitle
            // 
            this.labelSiteFolderApplianceTitle.AutoSize = true;
            this.labelSiteFolderApplianceTitle.Location = new System.Drawing.Point(18, 292);
            this.labelSiteFolderApplianceTitle.Name = "labelSiteFolderApplianceTitle";
            this.labelSiteFolderApplianceTitle.Size = new System.Drawing.Size(117, 13);
            this.labelSiteFolderApplianceTitle.TabIndex = 30;
            this.labelSiteFolderApplianceTitle.Text = "Directory on Appliance:";
            // 
            // labelCertificateTitle
            // 
            this.labelCertificateTitle.AutoSize = true;
            this.labelCertificateTitle.Location = new System.Drawing.Point(18, 261);
            this.labelCertificateTitle.Name = "labelCertificateTitle";
            this.labelCertificateTitle.Size = new System.Drawing.Size(96, 13);
            this.labelCertificateTitle.TabIndex = 29;
            this.labelCertificateTitle.Text = "Domain Certificate:";
            // 
            // labelWorkspaceTitle
            // 
            this.labelWorkspaceTitle.AutoSize = true;
            this.labelWorkspaceTitle.Location = new System.Drawing.Point(18, 199);
            this.labelWorkspaceTitle.Name = "labelWorkspaceTitle";
            this.labelWorkspaceTitle.Size = new System.Drawing.Size(112, 13);
            this.labelWorkspaceTitle.TabIndex = 28;
            this.labelWorkspaceTitle.Text = "Quatefen Workspace:";
            // 
            // labelHybridToolsTitle
            // 
            this.labelHybridToolsTitle.AutoSize = true;
            this.labelHybridToolsTitle.Location = new System.Drawing.Point(18, 168);
            this.labelHybridToolsTitle.Name = "labelHybridToolsTitle";
            this.labelHybridToolsTitle.Size = new System.Drawing.Size(69, 13);
            this.labelHybridToolsTitle.TabIndex = 27;
            this.labelHybridToolsTitle.Text = "Hybrid Tools:";
            // 
            // labelGWPHybridTitle
            // 
            this.labelGWPHybridTitle.AutoSize = true;
            this.labelGWPHybridTitle.Location = new System.Drawing.Point(18, 137);
            this.labelGWPHybridTitle.Name = "labelGWPHybridTitle";
            this.labelGWPHybridTitle.Size = new System.Drawing.Size(69, 13);
            this.labelGWPHybridTitle.TabIndex = 26;
            this.labelGWPHybridTitle.Text = "GWP Hybrid:";
            // 
            // labelGWATitle
            // 
            this.labelGWATitle.AutoSize = true;
            this.labelGWATitle.Location = new System.Drawing.Point(18, 106);
            this.labelGWATitle.Name = "labelGWATitle";
            this.labelGWATitle.Size = new System.Drawing.Size(36, 13);
            this.labelGWATitle.TabIndex = 25;
            this.labelGWATitle.Text = "GWA:";
            // 
            // labelManagerTitle
            // 
            this.labelManagerTitle.AutoSize = true;
            this.labelManagerTitle.Location = new System.Drawing.Point(18, 75);
            this.labelManagerTitle.Name = "labelManagerTitle";
            this.labelManagerTitle.Size = new System.Drawing.Size(99, 13);
            this.labelManagerTitle.TabIndex = 24;
            this.labelManagerTitle.Text = "Quatefen Manager:";
            // 
            // labelDomainNameTitle
            // 
            this.labelDomainNameTitle.AutoSize = true;
            this.labelDomainNameTitle.Location = new System.Drawing.Point(18, 44);
            this.labelDomainNameTitle.Name = "labelDomainNameTitle";
            this.labelDomainNameTitle.Size = new System.Drawing.Size(77, 13);
            this.labelDomainNameTitle.TabIndex = 23;
            this.labelDomainNameTitle.Text = "Domain Name:";
            // 
            // labelSiteNameTitle
            // 
            this.labelSiteNameTitle.AutoSize = true;
            this.labelSiteNameTitle.Location = new System.Drawing.Point(18, 13);
            this.labelSiteNameTitle.Name = "labelSiteNameTitle";
            this.labelSiteNameTitle.Size = new System.Drawing.Size(59, 13);
            this.labelSiteNameTitle.TabIndex = 22;
            this.labelSiteNameTitle.Text = "Site Name:";
            // 
            // panelButtons
            // 
            this.panelButtons.Controls.Add(this.buttonNext);
            this.panelButtons.Controls.Add(this.buttonBack);
            this.panelButtons.Controls.Add(this.buttonCancel);
            this.panelButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelButtons.Location = new System.Drawing.Point(0, 476);
            this.panelButtons.Name = "panelButtons";
            this.panelButtons.Size = new System.Drawing.Size(734, 36);
            this.panelButtons.TabIndex = 0;
            this.panelButtons.TabStop = true;
            // 
            // buttonNext
            // 
            this.buttonNext.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.buttonNext.Location = new System.Drawing.Point(618, 7);
            this.buttonNext.Name = "buttonNext";
            this.buttonNext.Size = new System.Drawing.Size(75, 23);
            this.buttonNext.TabIndex = 6;
            this.buttonNext.Text = "Next >";
            this.buttonNext.UseVisualStyleBackColor = true;
            this.buttonNext.Click += new System.EventHandler(this.buttonNext_Click);
            // 
            // buttonBack
            // 
            this.buttonBack.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.buttonBack.Location = new System.Drawing.Point(540, 7);
            this.buttonBack.Name = "buttonBack";
            this.buttonBack.Size = new System.Drawing.Size(75, 23);
            this.buttonBack.TabIndex = 7;
            this.buttonBack.Text = "< Back";
            this.buttonBack.UseVisualStyleBackColor = true;
            this.buttonBack.Click += new System.EventHandler(this.certificateUI_Clicked);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(429, 7);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 0;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // panelProgress
            // 
            this.panelProgress.Controls.Add(this.pictureHoverProgressStatus);
            this.panelProgress.Controls.Add(this.pictureConfirmStatus);
            this.panelProgress.Controls.Add(this.pictureHoverCertificateStatus);
            this.panelProgress.Controls.Add(this.pictureHoverConfigureSiteStatus);
            this.panelProgress.Controls.Add(this.labelHoverProgress);
            this.panelProgress.Controls.Add(this.pictureHoverProgressIcon);
            this.panelProgress.Controls.Add(this.labelConfirm);
            this.panelProgress.Controls.Add(this.labelHoverCertifcate);
            this.panelProgress.Controls.Add(this.labelHoverConfigureSite);
            this.panelProgress.Controls.Add(this.pictureConfirmIcon);
            this.panelProgress.Controls.Add(this.pictureHoverCertificateIcon);
            this.panelProgress.Controls.Add(this.pictureHoverConfigureSiteIcon);
            this.panelProgress.Controls.Add(this.panelProgressLine_3);
            this.panelProgress.Controls.Add(this.panelProgressLine_2);
            this.panelProgress.Controls.Add(this.panelProgressLine_1);
            this.panelProgress.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelProgress.Location = new System.Drawing.Point(0, 45);
            this.panelProgress.Name = "panelProgress";
            this.panelProgress.Size = new System.Drawing.Size(734, 103);
            this.panelProgress.TabIndex = 9576;
            // 
            // pictureHoverProgressStatus
            // 
            this.pictureHoverProgressStatus.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pictureHoverProgressStatus.Location = new System.Drawing.Point(552, 42);
            this.pictureHoverProgressStatus.Name = "pictureHoverProgressStatus";
            this.pictureHoverProgressStatus.Size = new System.Drawing.Size(15, 15);
            this.pictureHoverProgressStatus.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureHoverProgressStatus.TabIndex = 473;
            this.pictureHoverProgressStatus.TabStop = false;
            this.pictureHoverProgressStatus.Click += new System.EventHandler(this.buttonNext_Click);
            // 
            // pictureConfirmStatus
            // 
            this.pictureConfirmStatus.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pictureConfirmStatus.Location = new System.Drawing.Point(421, 40);
            this.pictureConfirmStatus.Name = "pictureConfirmStatus";
            this.pictureConfirmStatus.Size = new System.Drawing.Size(20, 20);
            this.pictureConfirmStatus.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureConfirmStatus.TabIndex = 465;
            this.pictureConfirmStatus.TabStop = false;
            // 
            // pictureHoverCertificateStatus
            // 
            this.pictureHoverCertificateStatus.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pictureHoverCertificateStatus.Location = new System.Drawing.Point(296, 42);
            this.pictureHoverCertificateStatus.Name = "pictureHoverCertificateStatus";
            this.pictureHoverCertificateStatus.Size = new System.Drawing.Size(15, 15);
            this.pictureHoverCertificateStatus.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureHoverCertificateStatus.TabIndex = 464;
            this.pictureHoverCertificateStatus.TabStop = false;
            this.pictureHoverCertificateStatus.Click += new System.EventHandler(this.certificateUI_Clicked);
            // 
            // pictureHoverConfigureSiteStatus
            // 
            this.pictureHoverConfigureSiteStatus.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pictureHoverConfigureSiteStatus.Location = new System.Drawing.Point(167, 42);
            this.pictureHoverConfigureSiteStatus.Name = "pictureHoverConfigureSiteStatus";
            this.pictureHoverConfigureSiteStatus.Size = new System.Drawing.Size(15, 15);
            this.pictureHoverConfigureSiteStatus.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureHoverConfigureSiteStatus.TabIndex = 463;
            this.pictureHoverConfigureSiteStatus.TabStop = false;
            this.pictureHoverConfigureSiteStatus.Click += new System.EventHandler(this.configureProgressUI_Cick);
            // 
            // labelHoverProgress
            // 
            this.labelHoverProgress.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelHoverProgress.AutoSize = true;
            this.labelHoverProgress.Location = new System.Drawing.Point(538, 72);
            this.labelHoverProgress.Name = "labelHoverProgress";
            this.labelHoverProgress.Size = new System.Drawing.Size(48, 13);
            this.labelHoverProgress.TabIndex = 474;
            this.labelHoverProgress.Text = "Progress";
            this.labelHoverProgress.Click += new System.EventHandler(this.buttonNext_Click);
            // 
            // pictureHoverProgressIcon
            // 
            this.pictureHoverProgressIcon.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pictureHoverProgressIcon.Location = new System.Drawing.Point(548, 11);
            this.pictureHoverProgressIcon.Name = "pictureHoverProgressIcon";
            this.pictureHoverProgressIcon.Size = new System.Drawing.Size(23, 23);
            this.pictureHoverProgressIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureHoverProgressIcon.TabIndex = 472;
            this.pictureHoverProgressIcon.TabStop = false;
            this.pictureHoverProgressIcon.Click += new System.EventHandler(this.buttonNext_Click);
            // 
            // labelConfirm
            // 
            this.labelConfirm.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelConfirm.AutoSize = true;
            this.labelConfirm.Location = new System.Drawing.Point(408, 72);
            this.labelConfirm.Name = "labelConfirm";
            this.labelConfirm.Size = new System.Drawing.Size(42, 13);
            this.labelConfirm.TabIndex = 467;
            this.labelConfirm.Text = "Confirm";
            // 
            // labelHoverCertifcate
            // 
            this.labelHoverCertifcate.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelHoverCertifcate.AutoSize = true;
            this.labelHoverCertifcate.Location = new System.Drawing.Point(250, 72);
            this.labelHoverCertifcate.Name = "labelHoverCertifcate";
            this.labelHoverCertifcate.Size = new System.Drawing.Size(116, 26);
            this.labelHoverCertifcate.TabIndex = 466;
            this.labelHoverCertifcate.Text = "Certificate / \r\nQuatefen Configuration";
            this.labelHoverCertifcate.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.labelHoverCertifcate.Click += new System.EventHandler(this.certificateUI_Clicked);
            // 
            // labelHoverConfigureSite
            // 
            this.labelHoverConfigureSite.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelHoverConfigureSite.AutoSize = true;
            this.labelHoverConfigureSite.Location = new System.Drawing.Point(139, 72);
            this.labelHoverConfigureSite.Name = "labelHoverConfigureSite";
            this.labelHoverConfigureSite.Size = new System.Drawing.Size(73, 13);
            this.labelHoverConfigureSite.TabIndex = 471;
            this.labelHoverConfigureSite.Text = "Configure Site";
            this.labelHoverConfigureSite.Click += new System.EventHandler(this.configureProgressUI_Cick);
            // 
            // pictureConfirmIcon
            // 
            this.pictureConfirmIcon.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pictureConfirmIcon.Location = new System.Drawing.Point(420, 11);
            this.pictureConfirmIcon.Name = "pictureConfirmIcon";
            this.pictureConfirmIcon.Size = new System.Drawing.Size(23, 23);
            this.pictureConfirmIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureConfirmIcon.TabIndex = 462;
            this.pictureConfirmIcon.TabStop = false;
            // 
            // pictureHoverCertificateIcon
            // 
            this.pictureHoverCertificateIcon.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pictureHoverCertificateIcon.Location = new System.Drawing.Point(292, 11);
            this.pictureHoverCertificateIcon.Name = "pictureHoverCertificateIcon";
            this.pictureHoverCertificateIcon.Size = new System.Drawing.Size(23, 23);
            this.pictureHoverCertificateIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureHoverCertificateIcon.TabIndex = 461;
            this.pictureHoverCertificateIcon.TabStop = false;
            this.pictureHoverCertificateIcon.Click += new System.EventHandler(this.certificateUI_Clicked);
            // 
            // pictureHoverConfigureSiteIcon
            // 
            this.pictureHoverConfigureSiteIcon.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pictureHoverConfigureSiteIcon.Location = new System.Drawing.Point(164, 11);
            this.pictureHoverConfigureSiteIcon.Name = "pictureHoverConfigureSiteIcon";
            this.pictureHoverConfigureSiteIcon.Size = new System.Drawing.Size(23, 23);
            this.pictureHoverConfigureSiteIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureHoverConfigureSiteIcon.TabIndex = 460;
            this.pictureHoverConfigureSiteIcon.TabStop = false;
            this.pictureHoverConfigureSiteIcon.Click += new System.EventHandler(this.configureProgressUI_Cick);
            // 
            // panelProgressLine_3
            // 
            this.panelProgressLine_3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panelProgressLine_3.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.panelProgressLine_3.Location = new System.Drawing.Point(441, 48);
            this.panelProgressLine_3.Name = "panelProgressLine_3";
            this.panelProgressLine_3.Size = new System.Drawing.Size(113, 2);
            this.panelProgressLine_3.TabIndex = 470;
            // 
            // panelProgressLine_2
            // 
            this.panelProgressLine_2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panelProgressLine_2.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.panelProgressLine_2.Location = new System.Drawing.Point(310, 48);
            this.panelProgressLine_2.Name = "panelProgressLine_2";
            this.panelProgressLine_2.Size = new System.Drawing.Size(112, 2);
            this.panelProgressLine_2.TabIndex = 469;
            // 
            // panelProgressLine_1
            // 
            this.panelProgressLine_1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panelProgressLine_1.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.panelProgressLine_1.Location = new System.Drawing.Point(181, 48);
            this.panelProgressLine_1.Name = "panelProgressLine_1";
            this.panelProgressLine_1.Size = new System.Drawing.Size(117, 2);
            this.panelProgressLine_1.TabIndex = 468;
            // 
            // panelLogo
            // 
            this.panelLogo.Controls.Add(this.picQuatefenLogo);
            this.panelLogo.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelLogo.Location = new System.Drawing.Point(0, 512);
            this.panelLogo.Name = "panelLogo";
            this.panelLogo.Size = new System.Drawing.Size(734, 27);
            this.panelLogo.TabIndex = 9;
            // 
            // picQuatefenLogo
            // 
            this.picQuatefenLogo.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.picQuatefenLogo.Location = new System.Drawing.Point(593, 3);
            this.picQuatefenLogo.Margin = new System.Windows.Forms.Padding(0);
            this.picQuatefenLogo.Name = "picQuatefenLogo";
            this.picQuatefenLogo.Size = new System.Drawing.Size(100, 19);
            this.picQuatefenLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picQuatefenLogo.TabIndex = 8;
            this.picQuatefenLogo.TabStop = false;
            // 
            // statusStrip
            // 
            this.statusStrip.BackColor = System.Drawing.Color.White;
            this.statusStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Visible;
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.labelCopyright});
            this.statusStrip.Location = new System.Drawing.Point(0, 539);
            this.statusStrip.Margin = new System.Windows.Forms.Padding(10);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(734, 22);
            this.statusStrip.SizingGrip = false;
            this.statusStrip.TabIndex = 4;
            // 
            // labelCopyright
            // 
            this.labelCopyright.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.labelCopyright.Name = "labelCopyright";
            this.labelCopyright.Size = new System.Drawing.Size(719, 17);
            this.labelCopyright.Spring = true;
            // 
            // panelHeader
            // 
            this.panelHeader.Controls.Add(this.labelTitle);
            this.panelHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelHeader.Location = new System.Drawing.Point(0, 0);
            this.panelHeader.Name = "panelHeader";
            this.panelHeader.Size = new System.Drawing.Size(734, 45);
            this.panelHeader.TabIndex = 0;
            // 
            // labelTitle
            // 
            this.labelTitle.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelTitle.AutoSize = true;
            this.labelTitle.Location = new System.Drawing.Point(298, 16);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new System.Drawing.Size(138, 13);
            this.labelTitle.TabIndex = 1;
            this.labelTitle.Text = "Add a New Site - Step 3 / 4";
            this.labelTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // toolTipConfirm
            // 
            this.toolTipConfirm.AutomaticDelay = 0;
            this.toolTipConfirm.AutoPopDelay = 300000;
            this.toolTipConfirm.InitialDelay = 0;
            this.toolTipConfirm.IsBalloon = true;
            this.toolTipConfirm.ReshowDelay = 0;
            this.toolTipConfirm.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.toolTipConfirm.ToolTipTitle = "Quatefen Appliance Management Tool";
            // 
            // FormAddNewSite_Confirm
            // 
            this.AcceptButton = this.buttonBack;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(734, 561);
            this.Controls.Add(this.panelMain);
            this.MinimumSize = new System.Drawing.Size(480, 300);
            this.Name = "FormAddNewSite_Confirm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = " FormAddNewSite - Confirm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormAddNewSite_FormClosing);
            this.Load += new System.EventHandler(this.FormAddNewSite_Load);
            this.Resize += new System.EventHandler(this.FormAddNewSite_Resize);
            this.panelMain.ResumeLayout(false);
            this.panelCenter.ResumeLayout(false);
            this.panelCenter.PerformLayout();
            this.panelInput.ResumeLayout(false);
            this.panelInputCenter.ResumeLayout(false);
            this.panelInputCenter.PerformLayout();
            this.panelButtons.ResumeLayout(false);
            this.panelProgress.ResumeLayout(false);
            this.panelProgress.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureHoverProgressStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureConfirmStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureHoverCertificateStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureHoverConfigureSiteStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureHoverProgressIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureConfirmIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureHoverCertificateIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureHoverConfigureSiteIcon)).EndInit();
            this.panelLogo.ResumeLayout(false);
            this.panelLogo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picQuatefenLogo)).EndInit();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.panelHeader.ResumeLayout(false);
            this.panelHeader.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panelMain;
        private System.Windows.Forms.ToolTip toolTipConfirm;
        private System.Windows.Forms.Panel panelCenter;
        private System.Windows.Forms.Panel panelButtons;
        private System.Windows.Forms.Button buttonNext;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Panel panelProgress;
        private System.Windows.Forms.Panel panelLogo;
        private System.Windows.Forms.PictureBox picQuatefenLogo;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel labelCopyright;
        private System.Windows.Forms.Panel panelHeader;
        private System.Windows.Forms.Label labelTitle;
        private System.Windows.Forms.Button buttonBack;
        private System.Windows.Forms.Panel panelInput;
        private System.Windows.Forms.Panel panelInputCenter;
        private System.Windows.Forms.Label labelEmailServerTypeValue;
        private System.Windows.Forms.Label labelSiteFolderIISValue;
        private System.Windows.Forms.Label labelSiteFolderApplianceValue;
        private System.Windows.Forms.Label labelCertificateValue;
        private System.Windows.Forms.Label labelWorkspaceValue;
        private System.Windows.Forms.Label labelHybridToolsValue;
        private System.Windows.Forms.Label labelGWPHybridValue;
        private System.Windows.Forms.Label labelGWAValue;
        private System.Windows.Forms.Label labelManagerValue;
        private System.Windows.Forms.Label labelDomainNameValue;
        private System.Windows.Forms.Label labelSiteNameValue;
        private System.Windows.Forms.Label labelEmailServerTypeTitle;
        private System.Windows.Forms.Label labelSiteFolderIISTitle;
        private System.Windows.Forms.Label labelSiteFolderApplianceTitle;
        private System.Windows.Forms.Label labelCertificateTitle;
        private System.Windows.Forms.Label labelWorkspaceTitle;
        private System.Windows.Forms.Label labelHybridToolsTitle;
        private System.Windows.Forms.Label labelGWPHybridTitle;
        private System.Windows.Forms.Label labelGWATitle;
        private System.Windows.Forms.Label labelManagerTitle;
        private System.Windows.Forms.Label labelDomainNameTitle;
        private System.Windows.Forms.Label labelSiteNameTitle;
        private System.Windows.Forms.Panel panelProgressLine_3;
        private System.Windows.Forms.Label labelHoverProgress;
        private System.Windows.Forms.PictureBox pictureHoverProgressStatus;
        private System.Windows.Forms.PictureBox pictureHoverProgressIcon;
        private System.Windows.Forms.Panel panelProgressLine_2;
        private System.Windows.Forms.Panel panelProgressLine_1;
        private System.Windows.Forms.Label labelConfirm;
        private System.Windows.Forms.Label labelHoverCertifcate;
        private System.Windows.Forms.Label labelHoverConfigureSite;
        private System.Windows.Forms.PictureBox pictureConfirmStatus;
        private System.Windows.Forms.PictureBox pictureHoverCertificateStatus;
        private System.Windows.Forms.PictureBox pictureHoverConfigureSiteStatus;
        private System.Windows.Forms.PictureBox pictureConfirmIcon;
        private System.Windows.Forms.PictureBox pictureHoverCertificateIcon;
        private System.Windows.Forms.PictureBox pictureHoverConfigureSiteIcon;
        private System.Windows.Forms.Label labelAdAuthValue;
        private System.Windows.Forms.Label labelAdAuthTitle;
    }
}
