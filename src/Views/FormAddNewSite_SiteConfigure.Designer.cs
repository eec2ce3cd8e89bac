namespace RenneNo.Winforms.Views
{
    partial class FormAddNewSite_SiteConfigure
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelMain = new System.Windows.Forms.Panel();
            this.panelCenter = new System.Windows.Forms.Panel();
            this.panelInput = new System.Windows.Forms.Panel();
            this.groupBoxEndpoints = new System.Windows.Forms.GroupBox();
            this.radioButtonIndividual = new System.Windows.Forms.RadioButton();
            this.radioButtonCopy = new System.Windows.Forms.RadioButton();
            this.textBoxAdAuth = new System.Windows.Forms.TextBox();
            this.labelAdAuth = new System.Windows.Forms.Label();
            this.textBoxWorkspace = new System.Windows.Forms.TextBox();
            this.textBoxHybridTools = new System.Windows.Forms.TextBox();
            this.textBoxGWPHybrid = new System.Windows.Forms.TextBox();
            this.textBoxGWA = new System.Windows.Forms.TextBox();
            this.textBoxManager = new System.Windows.Forms.TextBox();
            this.labelWorkspace = new System.Windows.Forms.Label();
            this.labelGWA = new System.Windows.Forms.Label();
            this.labelManager = new System.Windows.Forms.Label();
            this.labelHybridTools = new System.Windows.Forms.Label();
            this.labelGWPHybrid = new System.Windows.Forms.Label();
            this.groupBoxSiteDomainPort = new System.Windows.Forms.GroupBox();
            this.textBoxPortNumber = new System.Windows.Forms.TextBox();
            this.labelPortNumber = new System.Windows.Forms.Label();
            this.textBoxSiteName = new System.Windows.Forms.TextBox();
            this.labelDomainName = new System.Windows.Forms.Label();
            this.labelSiteName = new System.Windows.Forms.Label();
            this.textBoxDomainName = new System.Windows.Forms.TextBox();
            this.panelButtons = new System.Windows.Forms.Panel();
            this.buttonBack = new System.Windows.Forms.Button();
            this.buttonNext = new System.Windows.Forms.Button();
            this.buttonReset = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.panelProgress = new System.Windows.Forms.Panel();
            this.pictureProgressStatus = new System.Windows.Forms.PictureBox();
            this.pictureConfirmStatus = new System.Windows.Forms.PictureBox();
            this.pictureHoverCertificateStatus = new System.Windows.Forms.PictureBox();
            this.pictureConfigureSiteStatus = new System.Windows.Forms.PictureBox();
            this.labelProgress = new System.Windows.Forms.Label();
            this.pictureProgressIcon = new System.Windows.Forms.PictureBox();
            this.labelConfirm = new System.Windows.Forms.Label();
            this.labelHoverCertifcate = new System.Windows.Forms.Label();
            this.labelConfigureSite = new System.Windows.Forms.Label();
            this.pictureConfirmIcon = new System.Windows.Forms.PictureBox();
            this.pictureHoverCertificateIcon = new System.Windows.Forms.PictureBox();
            this.pictureConfigureSiteIcon = new System.Windows.Forms.PictureBox();
            this.panelProgressLine_3 = new System.Windows.Forms.Panel();
            this.panelProgressLine_2 = new System.Windows.Forms.Panel();
            this.panelProgressLine_1 = new System.Windows.Forms.Panel();
            this.panelLogo = new System.Windows.Forms.Panel();
            this.picQuatefenLogo = new System.Windows.Forms.PictureBox();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.labelCopyright = new System.Windows.Forms.ToolStripStatusLabel();
            this.panelHeader = new System.Windows.Forms.Panel();
            this.labelTitle = new System.Windows.Forms.Label();
            this.toolTipConfigureSite = new System.Windows.Forms.ToolTip(this.components);
            this.panelMain.SuspendLayout();
            this.panelCenter.SuspendLayout();
            this.panelInput.SuspendLayout();
            this.groupBoxEndpoints.SuspendLayout();
            this.groupBoxSiteDomainPort.SuspendLayout();
            this.panelButtons.SuspendLayout();
            this.panelProgress.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureProgressStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureConfirmStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureHoverCertificateStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureConfigureSiteStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureProgressIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureConfirmIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureHoverCertificateIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureConfigureSiteIcon)).BeginInit();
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
            this.panelInput.AutoScroll = true;
            this.panelInput.Controls.Add(this.groupBoxEndpoints);
            this.panelInput.Controls.Add(this.groupBoxSiteDomainPort);
            this.panelInput.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelInput.Location = new System.Drawing.Point(0, 148);
            this.panelInput.Name = "panelInput";
            this.panelInput.Size = new System.Drawing.Size(734, 328);
            this.panelInput.TabIndex = 2;
            this.panelInput.TabStop = true;
            // 
            // groupBoxEndpoints
            // 
            this.groupBoxEndpoints.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxEndpoints.Controls.Add(this.radioButtonIndividual);
            this.groupBoxEndpoints.Controls.Add(this.radioButtonCopy);
            this.groupBoxEndpoints.Controls.Add(this.textBoxAdAuth);
            this.groupBoxEndpoints.Controls.Add(this.labelAdAuth);
            this.groupBoxEndpoints.Controls.Add(this.textBoxWorkspace);
            this.groupBoxEndpoints.Controls.Add(this.textBoxHybridTools);
            this.groupBoxEndpoints.Controls.Add(this.textBoxGWPHybrid);
            this.groupBoxEndpoints.Controls.Add(this.textBoxGWA);
            this.groupBoxEndpoints.Controls.Add(this.textBoxManager);
            this.groupBoxEndpoints.Controls.Add(this.labelWorkspace);
            this.groupBoxEndpoints.Controls.Add(this.labelGWA);
            this.groupBoxEndpoints.Controls.Add(this.labelManager);
            this.groupBoxEndpoints.Controls.Add(this.labelHybridTools);
            this.groupBoxEndpoints.Controls.Add(this.labelGWPHybrid);
            this.groupBoxEndpoints.Enabled = false;
            this.groupBoxEndpoints.Location = new System.Drawing.Point(41, 95);
            this.groupBoxEndpoints.Name = "groupBoxEndpoints";
            this.groupBoxEndpoints.Size = new System.Drawing.Size(652, 227);
            this.groupBoxEndpoints.TabIndex = 19;
            this.groupBoxEndpoints.TabStop = false;
            this.groupBoxEndpoints.Text = "Endpoints";
            // 
            // radioButtonIndividual
            // 
            this.radioButtonIndividual.AutoSize = true;
            this.radioButtonIndividual.Location = new System.Drawing.Point(308, 19);
            this.radioButtonIndividual.Name = "radioButtonIndividual";
            this.radioButtonIndividual.Size = new System.Drawing.Size(125, 17);
            this.radioButtonIndividual.TabIndex = 31;
            this.radioButtonIndividual.Text = "Configure Individually";
            this.radioButtonIndividual.UseVisualStyleBackColor = true;
            this.radioButtonIndividual.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // radioButtonCopy
            // 
            this.radioButtonCopy.AutoSize = true;
            this.radioButtonCopy.Location = new System.Drawing.Point(123, 19);
            this.radioButtonCopy.Name = "radioButtonCopy";
            this.radioButtonCopy.Size = new System.Drawing.Size(179, 17);
            this.radioButtonCopy.TabIndex = 30;
            this.radioButtonCopy.Text = "Configure using Site and Domain";
            this.radioButtonCopy.UseVisualStyleBackColor = true;
            this.radioButtonCopy.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // textBoxAdAuth
            // 
            this.textBoxAdAuth.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxAdAuth.Enabled = false;
            this.textBoxAdAuth.Location = new System.Drawing.Point(123, 197);
            this.textBoxAdAuth.Name = "textBoxAdAuth";
            this.textBoxAdAuth.Size = new System.Drawing.Size(498, 20);
            this.textBoxAdAuth.TabIndex = 29;
            this.textBoxAdAuth.Tag = "Endpoint URL for AD Auth";
            this.textBoxAdAuth.Text = "Endpoint URL for AD Auth";
            this.textBoxAdAuth.Visible = false;
            this.textBoxAdAuth.TextChanged += new System.EventHandler(this.textEndpoints_TextChanged);
            // 
            // labelAdAuth
            // 
            this.labelAdAuth.AutoSize = true;
            this.labelAdAuth.Location = new System.Drawing.Point(47, 200);
            this.labelAdAuth.Name = "labelAdAuth";
            this.labelAdAuth.Size = new System.Drawing.Size(54, 13);
            this.labelAdAuth.TabIndex = 28;
            this.labelAdAuth.Text = "AD Auth:*";
            this.labelAdAuth.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.labelAdAuth.Visible = false;
            // 
            // textBoxWorkspace
            // 
            this.textBoxWorkspace.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxWorkspace.Enabled = false;
            this.textBoxWorkspace.Location = new System.Drawing.Point(123, 168);
            this.textBoxWorkspace.Name = "textBoxWorkspace";
            this.textBoxWorkspace.Size = new System.Drawing.Size(498, 20);
            this.textBoxWorkspace.TabIndex = 27;
            this.textBoxWorkspace.Tag = "Endpoint URL for Workspace";
            this.textBoxWorkspace.Text = "Endpoint URL for Workspace";
            this.textBoxWorkspace.Visible = false;
            this.textBoxWorkspace.TextChanged += new System.EventHandler(this.textEndpoints_TextChanged);
            // 
            // textBoxHybridTools
            // 
            this.textBoxHybridTools.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxHybridTools.Enabled = false;
            this.textBoxHybridTools.Location = new System.Drawing.Point(123, 139);
            this.textBoxHybridTools.Name = "textBoxHybridTools";
            this.textBoxHybridTools.Size = new System.Drawing.Size(498, 20);
            this.textBoxHybridTools.TabIndex = 26;
            this.textBoxHybridTools.Tag = "Endpoint URL for Hybrid Tools";
            this.textBoxHybridTools.Text = "Endpoint URL for Hybrid Tools";
            this.textBoxHybridTools.TextChanged += new System.EventHandler(this.textEndpoints_TextChanged);
            // 
            // textBoxGWPHybrid
            // 
            this.textBoxGWPHybrid.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxGWPHybrid.Enabled = false;
            this.textBoxGWPHybrid.Location = new System.Drawing.Point(123, 110);
            this.textBoxGWPHybrid.Name = "textBoxGWPHybrid";
            this.textBoxGWPHybrid.Size = new System.Drawing.Size(498, 20);
            this.textBoxGWPHybrid.TabIndex = 25;
            this.textBoxGWPHybrid.Tag = "Endpoint URL for GWP Hybrid";
            this.textBoxGWPHybrid.Text = "Endpoint URL for GWP Hybrid";
            this.textBoxGWPHybrid.TextChanged += new System.EventHandler(this.textEndpoints_TextChanged);
            // 
            // textBoxGWA
            // 
            this.textBoxGWA.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxGWA.Enabled = false;
            this.textBoxGWA.Location = new System.Drawing.Point(123, 81);
            this.textBoxGWA.Name = "textBoxGWA";
            this.textBoxGWA.Size = new System.Drawing.Size(498, 20);
            this.textBoxGWA.TabIndex = 24;
            this.textBoxGWA.Tag = "Endpoint URL for GWA";
            this.textBoxGWA.Text = "Endpoint URL for GWA";
            this.textBoxGWA.TextChanged += new System.EventHandler(this.textEndpoints_TextChanged);
            // 
            // textBoxManager
            // 
            this.textBoxManager.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxManager.Enabled = false;
            this.textBoxManager.Location = new System.Drawing.Point(123, 52);
            this.textBoxManager.Name = "textBoxManager";
            this.textBoxManager.Size = new System.Drawing.Size(498, 20);
            this.textBoxManager.TabIndex = 23;
            this.textBoxManager.Tag = "Endpoint URL for Manager";
            this.textBoxManager.Text = "Endpoint URL for Manager";
            this.textBoxManager.TextChanged += new System.EventHandler(this.textEndpoints_TextChanged);
            // 
            // labelWorkspace
            // 
            this.labelWorkspace.AutoSize = true;
            this.labelWorkspace.Location = new System.Drawing.Point(34, 170);
            this.labelWorkspace.Name = "labelWorkspace";
            this.labelWorkspace.Size = new System.Drawing.Size(69, 13);
            this.labelWorkspace.TabIndex = 22;
            this.labelWorkspace.Text = "Workspace:*";
            this.labelWorkspace.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.labelWorkspace.Visible = false;
            // 
            // labelGWA
            // 
            this.labelGWA.AutoSize = true;
            this.labelGWA.Location = new System.Drawing.Point(63, 83);
            this.labelGWA.Name = "labelGWA";
            this.labelGWA.Size = new System.Drawing.Size(40, 13);
            this.labelGWA.TabIndex = 21;
            this.labelGWA.Text = "GWA:*";
            this.labelGWA.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labelManager
            // 
            this.labelManager.AutoSize = true;
            this.labelManager.Location = new System.Drawing.Point(47, 54);
            this.labelManager.Name = "labelManager";
            this.labelManager.Size = new System.Drawing.Size(56, 13);
            this.labelManager.TabIndex = 20;
            this.labelManager.Text = "Manager:*";
            this.labelManager.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labelHybridTools
            // 
            this.labelHybridTools.AutoSize = true;
            this.labelHybridTools.Location = new System.Drawing.Point(30, 141);
            this.labelHybridTools.Name = "labelHybridTools";
            this.labelHybridTools.Size = new System.Drawing.Size(73, 13);
            this.labelHybridTools.TabIndex = 19;
            this.labelHybridTools.Text = "Hybrid Tools:*";
            this.labelHybridTools.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labelGWPHybrid
            // 
            this.labelGWPHybrid.AutoSize = true;
            this.labelGWPHybrid.Location = new System.Drawing.Point(30, 110);
            this.labelGWPHybrid.Name = "labelGWPHybrid";
            this.labelGWPHybrid.Size = new System.Drawing.Size(73, 13);
            this.labelGWPHybrid.TabIndex = 18;
            this.labelGWPHybrid.Text = "GWP Hybrid:*";
            this.labelGWPHybrid.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // groupBoxSiteDomainPort
            // 
            this.groupBoxSiteDomainPort.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxSiteDomainPort.Controls.Add(this.textBoxPortNumber);
            this.groupBoxSiteDomainPort.Controls.Add(this.labelPortNumber);
            this.groupBoxSiteDomainPort.Controls.Add(this.textBoxSiteName);
            this.groupBoxSiteDomainPort.Controls.Add(this.labelDomainName);
            this.groupBoxSiteDomainPort.Controls.Add(this.labelSiteName);
            this.groupBoxSiteDomainPort.Controls.Add(this.textBoxDomainName);
            this.groupBoxSiteDomainPort.Location = new System.Drawing.Point(41, 6);
            this.groupBoxSiteDomainPort.Name = "groupBoxSiteDomainPort";
            this.groupBoxSiteDomainPort.Size = new System.Drawing.Size(652, 83);
            this.groupBoxSiteDomainPort.TabIndex = 18;
            this.groupBoxSiteDomainPort.TabStop = false;
            this.groupBoxSiteDomainPort.Text = "Site, Domain and Port";
            // 
            // textBoxPortNumber
            // 
            this.textBoxPortNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxPortNumber.Location = new System.Drawing.Point(499, 23);
            this.textBoxPortNumber.MaxLength = 5;
            this.textBoxPortNumber.Name = "textBoxPortNumber";
            this.textBoxPortNumber.Size = new System.Drawing.Size(122, 20);
            this.textBoxPortNumber.TabIndex = 5;
            this.textBoxPortNumber.Tag = "Enter Port Number";
            this.textBoxPortNumber.Text = "Enter Port Number";
            this.textBoxPortNumber.TextChanged += new System.EventHandler(this.textBoxSiteDomainPort_TextChanged);
            this.textBoxPortNumber.Enter += new System.EventHandler(this.textBoxSiteDomainPort_Enter);
            this.textBoxPortNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxPortNumber_KeyPress);
            this.textBoxPortNumber.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBoxSiteDomainPort_KeyUp);
            this.textBoxPortNumber.Leave += new System.EventHandler(this.textBoxSiteDomainPort_Leave);
            // 
            // labelPortNumber
            // 
            this.labelPortNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelPortNumber.AutoSize = true;
            this.labelPortNumber.Location = new System.Drawing.Point(400, 23);
            this.labelPortNumber.Name = "labelPortNumber";
            this.labelPortNumber.Size = new System.Drawing.Size(73, 13);
            this.labelPortNumber.TabIndex = 6;
            this.labelPortNumber.Text = "Port Number:*";
            this.labelPortNumber.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // textBoxSiteName
            // 
            this.textBoxSiteName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxSiteName.Location = new System.Drawing.Point(123, 23);
            this.textBoxSiteName.MaxLength = 20;
            this.textBoxSiteName.Name = "textBoxSiteName";
            this.textBoxSiteName.Size = new System.Drawing.Size(250, 20);
            this.textBoxSiteName.TabIndex = 0;
            this.textBoxSiteName.Tag = "Enter Name of the Site";
            this.textBoxSiteName.Text = "Enter Name of the Site";
            this.textBoxSiteName.TextChanged += new System.EventHandler(this.textBoxSiteDomainPort_TextChanged);
            this.textBoxSiteName.Enter += new System.EventHandler(this.textBoxSiteDomainPort_Enter);
            this.textBoxSiteName.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBoxSiteDomainPort_KeyUp);
            this.textBoxSiteName.Leave += new System.EventHandler(this.textBoxSiteDomainPort_Leave);
            // 
            // labelDomainName
            // 
            this.labelDomainName.AutoSize = true;
            this.labelDomainName.Location = new System.Drawing.Point(22, 56);
            this.labelDomainName.Name = "labelDomainName";
            this.labelDomainName.Size = new System.Drawing.Size(81, 13);
            this.labelDomainName.TabIndex = 1;
            this.labelDomainName.Text = "Domain Name:*";
            this.labelDomainName.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labelSiteName
            // 
            this.labelSiteName.AutoSize = true;
            this.labelSiteName.Location = new System.Drawing.Point(40, 23);
            this.labelSiteName.Name = "labelSiteName";
            this.labelSiteName.Size = new System.Drawing.Size(63, 13);
            this.labelSiteName.TabIndex = 0;
            this.labelSiteName.Text = "Site Name:*";
            this.labelSiteName.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // textBoxDomainName
            // 
            this.textBoxDomainName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxDomainName.Location = new System.Drawing.Point(123, 53);
            this.textBoxDomainName.MaxLength = 20;
            this.textBoxDomainName.Name = "textBoxDomainName";
            this.textBoxDomainName.Size = new System.Drawing.Size(498, 20);
            this.textBoxDomainName.TabIndex = 4;
            this.textBoxDomainName.Tag = "Enter Name of the Domain";
            this.textBoxDomainName.Text = "Enter Name of the Domain";
            this.textBoxDomainName.TextChanged += new System.EventHandler(this.textBoxSiteDomainPort_TextChanged);
            this.textBoxDomainName.Enter += new System.EventHandler(this.textBoxSiteDomainPort_Enter);
            this.textBoxDomainName.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBoxSiteDomainPort_KeyUp);
            this.textBoxDomainName.Leave += new System.EventHandler(this.textBoxSiteDomainPort_Leave);
            // 
            // panelButtons
            // 
            this.panelButtons.Controls.Add(this.buttonBack);
            this.panelButtons.Controls.Add(this.buttonNext);
            this.panelButtons.Controls.Add(this.buttonReset);
            this.panelButtons.Controls.Add(this.buttonCancel);
            this.panelButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelButtons.Location = new System.Drawing.Point(0, 476);
            this.panelButtons.Name = "panelButtons";
            this.panelButtons.Size = new System.Drawing.Size(734, 36);
            this.panelButtons.TabIndex = 0;
            this.panelButtons.TabStop = true;
            // 
            // buttonBack
            // 
            this.buttonBack.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonBack.Location = new System.Drawing.Point(540, 7);
            this.buttonBack.Name = "buttonBack";
            this.buttonBack.Size = new System.Drawing.Size(75, 23);
            this.buttonBack.TabIndex = 8;
            this.buttonBack.Text = "< Back";
            this.buttonBack.UseVisualStyleBackColor = true;
            this.buttonBack.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonNext
            // 
            this.buttonNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonNext.Enabled = false;
            this.buttonNext.Location = new System.Drawing.Point(618, 7);
            this.buttonNext.Name = "buttonNext";
            this.buttonNext.Size = new System.Drawing.Size(75, 23);
            this.buttonNext.TabIndex = 1;
            this.buttonNext.Text = "Next >";
            this.buttonNext.UseVisualStyleBackColor = true;
            this.buttonNext.Click += new System.EventHandler(this.certificateProgressUI_Click);
            // 
            // buttonReset
            // 
            this.buttonReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonReset.Enabled = false;
            this.buttonReset.Location = new System.Drawing.Point(435, 7);
            this.buttonReset.Name = "buttonReset";
            this.buttonReset.Size = new System.Drawing.Size(75, 23);
            this.buttonReset.TabIndex = 7;
            this.buttonReset.Text = "Reset";
            this.buttonReset.UseVisualStyleBackColor = true;
            this.buttonReset.Click += new System.EventHandler(this.buttonReset_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(356, 7);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 0;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // panelProgress
            // 
            this.panelProgress.Controls.Add(this.pictureProgressStatus);
            this.panelProgress.Controls.Add(this.pictureConfirmStatus);
            this.panelProgress.Controls.Add(this.pictureHoverCertificateStatus);
            this.panelProgress.Controls.Add(this.pictureConfigureSiteStatus);
            this.panelProgress.Controls.Add(this.labelProgress);
            this.panelProgress.Controls.Add(this.pictureProgressIcon);
            this.panelProgress.Controls.Add(this.labelConfirm);
            this.panelProgress.Controls.Add(this.labelHoverCertifcate);
            this.panelProgress.Controls.Add(this.labelConfigureSite);
            this.panelProgress.Controls.Add(this.pictureConfirmIcon);
            this.panelProgress.Controls.Add(this.pictureHoverCertificateIcon);
            this.panelProgress.Controls.Add(this.pictureConfigureSiteIcon);
            this.panelProgress.Controls.Add(this.panelProgressLine_3);
            this.panelProgress.Controls.Add(this.panelProgressLine_2);
            this.panelProgress.Controls.Add(this.panelProgressLine_1);
            this.panelProgress.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelProgress.Location = new System.Drawing.Point(0, 45);
            this.panelProgress.Name = "panelProgress";
            this.panelProgress.Size = new System.Drawing.Size(734, 103);
            this.panelProgress.TabIndex = 9576;
            // 
            // pictureProgressStatus
            // 
            this.pictureProgressStatus.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pictureProgressStatus.Location = new System.Drawing.Point(552, 42);
            this.pictureProgressStatus.Name = "pictureProgressStatus";
            this.pictureProgressStatus.Size = new System.Drawing.Size(15, 15);
            this.pictureProgressStatus.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureProgressStatus.TabIndex = 458;
            this.pictureProgressStatus.TabStop = false;
            // 
            // pictureConfirmStatus
            // 
            this.pictureConfirmStatus.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pictureConfirmStatus.Location = new System.Drawing.Point(424, 42);
            this.pictureConfirmStatus.Name = "pictureConfirmStatus";
            this.pictureConfirmStatus.Size = new System.Drawing.Size(15, 15);
            this.pictureConfirmStatus.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureConfirmStatus.TabIndex = 43;
            this.pictureConfirmStatus.TabStop = false;
            // 
            // pictureHoverCertificateStatus
            // 
            this.pictureHoverCertificateStatus.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pictureHoverCertificateStatus.Location = new System.Drawing.Point(296, 42);
            this.pictureHoverCertificateStatus.Name = "pictureHoverCertificateStatus";
            this.pictureHoverCertificateStatus.Size = new System.Drawing.Size(15, 15);
            this.pictureHoverCertificateStatus.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureHoverCertificateStatus.TabIndex = 42;
            this.pictureHoverCertificateStatus.TabStop = false;
            this.pictureHoverCertificateStatus.Click += new System.EventHandler(this.certificateProgressUI_Click);
            // 
            // pictureConfigureSiteStatus
            // 
            this.pictureConfigureSiteStatus.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pictureConfigureSiteStatus.Location = new System.Drawing.Point(165, 40);
            this.pictureConfigureSiteStatus.Name = "pictureConfigureSiteStatus";
            this.pictureConfigureSiteStatus.Size = new System.Drawing.Size(20, 20);
            this.pictureConfigureSiteStatus.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureConfigureSiteStatus.TabIndex = 41;
            this.pictureConfigureSiteStatus.TabStop = false;
            // 
            // labelProgress
            // 
            this.labelProgress.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelProgress.AutoSize = true;
            this.labelProgress.Location = new System.Drawing.Point(538, 72);
            this.labelProgress.Name = "labelProgress";
            this.labelProgress.Size = new System.Drawing.Size(48, 13);
            this.labelProgress.TabIndex = 459;
            this.labelProgress.Text = "Progress";
            // 
            // pictureProgressIcon
            // 
            this.pictureProgressIcon.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pictureProgressIcon.Location = new System.Drawing.Point(548, 11);
            this.pictureProgressIcon.Name = "pictureProgressIcon";
            this.pictureProgressIcon.Size = new System.Drawing.Size(23, 23);
            this.pictureProgressIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureProgressIcon.TabIndex = 457;
            this.pictureProgressIcon.TabStop = false;
            // 
            // labelConfirm
            // 
            this.labelConfirm.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelConfirm.AutoSize = true;
            this.labelConfirm.Location = new System.Drawing.Point(411, 72);
            this.labelConfirm.Name = "labelConfirm";
            this.labelConfirm.Size = new System.Drawing.Size(42, 13);
            this.labelConfirm.TabIndex = 45;
            this.labelConfirm.Text = "Confirm";
            // 
            // labelHoverCertifcate
            // 
            this.labelHoverCertifcate.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelHoverCertifcate.AutoSize = true;
            this.labelHoverCertifcate.Location = new System.Drawing.Point(250, 72);
            this.labelHoverCertifcate.Name = "labelHoverCertifcate";
            this.labelHoverCertifcate.Size = new System.Drawing.Size(116, 26);
            this.labelHoverCertifcate.TabIndex = 44;
            this.labelHoverCertifcate.Text = "Certificate / \r\nQuatefen Configuration";
            this.labelHoverCertifcate.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.labelHoverCertifcate.Click += new System.EventHandler(this.certificateProgressUI_Click);
            // 
            // labelConfigureSite
            // 
            this.labelConfigureSite.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelConfigureSite.AutoSize = true;
            this.labelConfigureSite.Location = new System.Drawing.Point(136, 72);
            this.labelConfigureSite.Name = "labelConfigureSite";
            this.labelConfigureSite.Size = new System.Drawing.Size(73, 13);
            this.labelConfigureSite.TabIndex = 456;
            this.labelConfigureSite.Text = "Configure Site";
            // 
            // pictureConfirmIcon
            // 
            this.pictureConfirmIcon.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pictureConfirmIcon.Location = new System.Drawing.Point(420, 11);
            this.pictureConfirmIcon.Name = "pictureConfirmIcon";
            this.pictureConfirmIcon.Size = new System.Drawing.Size(23, 23);
            this.pictureConfirmIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureConfirmIcon.TabIndex = 40;
            this.pictureConfirmIcon.TabStop = false;
            // 
            // pictureHoverCertificateIcon
            // 
            this.pictureHoverCertificateIcon.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pictureHoverCertificateIcon.Location = new System.Drawing.Point(292, 11);
            this.pictureHoverCertificateIcon.Name = "pictureHoverCertificateIcon";
            this.pictureHoverCertificateIcon.Size = new System.Drawing.Size(23, 23);
            this.pictureHoverCertificateIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureHoverCertificateIcon.TabIndex = 39;
            this.pictureHoverCertificateIcon.TabStop = false;
            this.pictureHoverCertificateIcon.Click += new System.EventHandler(this.certificateProgressUI_Click);
            // 
            // pictureConfigureSiteIcon
            // 
            this.pictureConfigureSiteIcon.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pictureConfigureSiteIcon.Location = new System.Drawing.Point(164, 11);
            this.pictureConfigureSiteIcon.Name = "pictureConfigureSiteIcon";
            this.pictureConfigureSiteIcon.Size = new System.Drawing.Size(23, 23);
            this.pictureConfigureSiteIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureConfigureSiteIcon.TabIndex = 38;
            this.pictureConfigureSiteIcon.TabStop = false;
            // 
            // panelProgressLine_3
            // 
            this.panelProgressLine_3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panelProgressLine_3.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.panelProgressLine_3.Location = new System.Drawing.Point(438, 48);
            this.panelProgressLine_3.Name = "panelProgressLine_3";
            this.panelProgressLine_3.Size = new System.Drawing.Size(116, 2);
            this.panelProgressLine_3.TabIndex = 48;
            // 
            // panelProgressLine_2
            // 
            this.panelProgressLine_2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panelProgressLine_2.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.panelProgressLine_2.Location = new System.Drawing.Point(311, 48);
            this.panelProgressLine_2.Name = "panelProgressLine_2";
            this.panelProgressLine_2.Size = new System.Drawing.Size(115, 2);
            this.panelProgressLine_2.TabIndex = 47;
            // 
            // panelProgressLine_1
            // 
            this.panelProgressLine_1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panelProgressLine_1.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.panelProgressLine_1.Location = new System.Drawing.Point(185, 48);
            this.panelProgressLine_1.Name = "panelProgressLine_1";
            this.panelProgressLine_1.Size = new System.Drawing.Size(113, 2);
            this.panelProgressLine_1.TabIndex = 46;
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
            this.picQuatefenLogo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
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
            this.labelTitle.TabIndex = 2;
            this.labelTitle.Text = "Add a New Site - Step 1 / 4";
            this.labelTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // toolTipConfigureSite
            // 
            this.toolTipConfigureSite.AutomaticDelay = 0;
            this.toolTipConfigureSite.AutoPopDelay = 300000;
            this.toolTipConfigureSite.InitialDelay = 0;
            this.toolTipConfigureSite.IsBalloon = true;
            this.toolTipConfigureSite.ReshowDelay = 0;
            this.toolTipConfigureSite.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.toolTipConfigureSite.ToolTipTitle = "Quatefen Appliance Management Tool";
            // 
            // FormAddNewSite_SiteConfigure
            // 
            this.AcceptButton = this.buttonNext;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(734, 561);
            this.Controls.Add(this.panelMain);
            this.MinimumSize = new System.Drawing.Size(480, 225);
            this.Name = "FormAddNewSite_SiteConfigure";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FormAddNewSite - Configure";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormAddNewSite_FormClosing);
            this.Load += new System.EventHandler(this.FormAddNewSite_Load);
            this.Resize += new System.EventHandler(this.FormAddNewSite_Resize);
            this.panelMain.ResumeLayout(false);
            this.panelCenter.ResumeLayout(false);
            this.panelCenter.PerformLayout();
            this.panelInput.ResumeLayout(false);
            this.groupBoxEndpoints.ResumeLayout(false);
            this.groupBoxEndpoints.PerformLayout();
            this.groupBoxSiteDomainPort.ResumeLayout(false);
            this.groupBoxSiteDomainPort.PerformLayout();
            this.panelButtons.ResumeLayout(false);
            this.panelProgress.ResumeLayout(false);
            this.panelProgress.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureProgressStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureConfirmStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureHoverCertificateStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureConfigureSiteStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureProgressIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureConfirmIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureHoverCertificateIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureConfigureSiteIcon)).EndInit();
            this.panelLogo.ResumeLayout(false);
            this.panelLogo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picQuatefenLogo)).EndInit();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.panelHeader.ResumeLayout(false);
            this.panelHeader.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panelMain;
        private System.Windows.Forms.Panel panelCenter;
        private System.Windows.Forms.Panel panelInput;
        private System.Windows.Forms.Panel panelButtons;
        private System.Windows.Forms.Button buttonNext;
        private System.Windows.Forms.Button buttonReset;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Panel panelProgress;
        private System.Windows.Forms.Panel panelProgressLine_2;
        private System.Windows.Forms.Panel panelProgressLine_1;
        private System.Windows.Forms.Label labelConfirm;
        private System.Windows.Forms.Label labelHoverCertifcate;
        private System.Windows.Forms.Label labelConfigureSite;
        private System.Windows.Forms.PictureBox pictureConfirmStatus;
        private System.Windows.Forms.PictureBox pictureHoverCertificateStatus;
        private System.Windows.Forms.PictureBox pictureConfigureSiteStatus;
        private System.Windows.Forms.PictureBox pictureConfirmIcon;
        private System.Windows.Forms.PictureBox pictureHoverCertificateIcon;
        private System.Windows.Forms.PictureBox pictureConfigureSiteIcon;
        private System.Windows.Forms.Panel panelLogo;
        private System.Windows.Forms.PictureBox picQuatefenLogo;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel labelCopyright;
        private System.Windows.Forms.Panel panelHeader;
        private System.Windows.Forms.Label labelTitle;
        private System.Windows.Forms.ToolTip toolTipConfigureSite;
        private System.Windows.Forms.Button buttonBack;
        private System.Windows.Forms.Label labelProgress;
        private System.Windows.Forms.PictureBox pictureProgressStatus;
        private System.Windows.Forms.PictureBox pictureProgressIcon;
        private System.Windows.Forms.Panel panelProgressLine_3;
        private System.Windows.Forms.GroupBox groupBoxSiteDomainPort;
        private System.Windows.Forms.TextBox textBoxSiteName;
        private System.Windows.Forms.Label labelDomainName;
        private System.Windows.Forms.Label labelSiteName;
        private System.Windows.Forms.TextBox textBoxDomainName;
        private System.Windows.Forms.GroupBox groupBoxEndpoints;
        private System.Windows.Forms.RadioButton radioButtonIndividual;
        private System.Windows.Forms.RadioButton radioButtonCopy;
        private System.Windows.Forms.TextBox textBoxAdAuth;
        private System.Windows.Forms.Label labelAdAuth;
        private System.Windows.Forms.TextBox textBoxWorkspace;
        private System.Windows.Forms.TextBox textBoxHybridTools;
        private System.Windows.Forms.TextBox textBoxGWPHybrid;
        private System.Windows.Forms.TextBox textBoxGWA;
        private System.Windows.Forms.TextBox textBoxManager;
        private System.Windows.Forms.Label labelWorkspace;
        private System.Windows.Forms.Label labelGWA;
        private System.Windows.Forms.Label labelManager;
        private System.Windows.Forms.Label labelHybridTools;
        private System.Windows.Forms.Label labelGWPHybrid;
        private System.Windows.Forms.TextBox textBoxPortNumber;
        private System.Windows.Forms.Label labelPortNumber;
    }
}
