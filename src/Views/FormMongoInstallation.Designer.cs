namespace RenneNo.Winforms.Views
{
    partial class FormMongoInstallation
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelMain = new System.Windows.Forms.Panel();
            this.panelInformation = new System.Windows.Forms.Panel();
            this.labelMongoSitesCopy = new System.Windows.Forms.Label();
            this.checkedListBoxSites = new System.Windows.Forms.CheckedListBox();
            this.checkBoxCopyToHybridService = new System.Windows.Forms.CheckBox();
            this.panelProgress = new System.Windows.Forms.Panel();
            this.labelProgressStatus = new System.Windows.Forms.Label();
            this.progressInstallMongo = new System.Windows.Forms.ProgressBar();
            this.labelInformation = new System.Windows.Forms.Label();
            this.linkLabelSkip = new System.Windows.Forms.LinkLabel();
            this.panelButtons = new System.Windows.Forms.Panel();
            this.buttonInstallNext = new System.Windows.Forms.Button();
            this.panelImage = new System.Windows.Forms.Panel();
            this.picQuatefenLogo = new System.Windows.Forms.PictureBox();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.labelCopyright = new System.Windows.Forms.ToolStripStatusLabel();
            this.paneTimeline = new System.Windows.Forms.Panel();
            this.pictureHoverServicesStatus = new System.Windows.Forms.PictureBox();
            this.pictureHoverMongoStatus = new System.Windows.Forms.PictureBox();
            this.pictureHoverRuntimesStatus = new System.Windows.Forms.PictureBox();
            this.pictureHoverIISStatus = new System.Windows.Forms.PictureBox();
            this.labelHoverInstallServices = new System.Windows.Forms.Label();
            this.labelHoverInstallMongoDb = new System.Windows.Forms.Label();
            this.labelHoverInstallRuntimes = new System.Windows.Forms.Label();
            this.labelHoverConfigureIIS = new System.Windows.Forms.Label();
            this.pictureHoverServicesLogo = new System.Windows.Forms.PictureBox();
            this.pictureHoverMongoLogo = new System.Windows.Forms.PictureBox();
            this.pictureHoverRuntimesLogo = new System.Windows.Forms.PictureBox();
            this.pictureHoverIISLogo = new System.Windows.Forms.PictureBox();
            this.panelProgressLine_3 = new System.Windows.Forms.Panel();
            this.panelProgressLine_2 = new System.Windows.Forms.Panel();
            this.panelProgressLine_1 = new System.Windows.Forms.Panel();
            this.toolTipMongoInstallation = new System.Windows.Forms.ToolTip(this.components);
            this.timerMongo = new System.Windows.Forms.Timer(this.components);
            this.panelMain.SuspendLayout();
            this.panelInformation.SuspendLayout();
            this.panelProgress.SuspendLayout();
            this.panelButtons.SuspendLayout();
            this.panelImage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picQuatefenLogo)).BeginInit();
            this.statusStrip.SuspendLayout();
            this.paneTimeline.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureHoverServicesStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureHoverMongoStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureHoverRuntimesStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureHoverIISStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureHoverServicesLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureHoverMongoLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureHoverRuntimesLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureHoverIISLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // panelMain
            // 
            this.panelMain.Controls.Add(this.panelInformation);
            this.panelMain.Controls.Add(this.panelImage);
            this.panelMain.Controls.Add(this.statusStrip);
            this.panelMain.Controls.Add(this.paneTimeline);
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Location = new System.Drawing.Point(0, 0);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(524, 433);
            this.panelMain.TabIndex = 3;
            // 
            // panelInformation
            // 
            this.panelInformation.Controls.Add(this.labelMongoSitesCopy);
            this.panelInformation.Controls.Add(this.checkedListBoxSites);
            this.panelInformation.Controls.Add(this.checkBoxCopyToHybridService);
            this.panelInformation.Controls.Add(this.panelProgress);
            this.panelInformation.Controls.Add(this.labelInformation);
            this.panelInformation.Controls.Add(this.linkLabelSkip);
            this.panelInformation.Controls.Add(this.panelButtons);
            this.panelInformation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelInformation.Location = new System.Drawing.Point(0, 98);
            this.panelInformation.Name = "panelInformation";
            this.panelInformation.Size = new System.Drawing.Size(524, 273);
            this.panelInformation.TabIndex = 1;
            // 
            // labelMongoSitesCopy
            // 
            this.labelMongoSitesCopy.AutoSize = true;
            this.labelMongoSitesCopy.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.labelMongoSitesCopy.Location = new System.Drawing.Point(264, 81);
            this.labelMongoSitesCopy.Name = "labelMongoSitesCopy";
            this.labelMongoSitesCopy.Size = new System.Drawing.Size(236, 13);
            this.labelMongoSitesCopy.TabIndex = 6;
            this.labelMongoSitesCopy.Text = "Copy Settings to Web.config of all checked sites";
            // 
            // checkedListBoxSites
            // 
            this.checkedListBoxSites.FormattingEnabled = true;
            this.checkedListBoxSites.Location = new System.Drawing.Point(264, 98);
            this.checkedListBoxSites.Name = "checkedListBoxSites";
            this.checkedListBoxSites.Size = new System.Drawing.Size(181, 64);
            this.checkedListBoxSites.TabIndex = 5;
            // 
            // checkBoxCopyToHybridService
            // 
            this.checkBoxCopyToHybridService.AutoSize = true;
            this.checkBoxCopyToHybridService.Checked = true;
            this.checkBoxCopyToHybridService.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxCopyToHybridService.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.checkBoxCopyToHybridService.Location = new System.Drawing.Point(34, 80);
            this.checkBoxCopyToHybridService.Name = "checkBoxCopyToHybridService";
            this.checkBoxCopyToHybridService.Size = new System.Drawing.Size(181, 17);
            this.checkBoxCopyToHybridService.TabIndex = 4;
            this.checkBoxCopyToHybridService.Text = "Copy Settings to Hybrid Service?";
            this.checkBoxCopyToHybridService.UseVisualStyleBackColor = true;
            // 
            // panelProgress
            // 
            this.panelProgress.Controls.Add(this.labelProgressStatus);
            this.panelProgress.Controls.Add(this.progressInstallMongo);
            this.panelProgress.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelProgress.Location = new System.Drawing.Point(0, 183);
            this.panelProgress.Name = "panelProgress";
            this.panelProgress.Size = new System.Drawing.Size(524, 50);
            this.panelProgress.TabIndex = 3;
            // 
            // labelProgressStatus
            // 
            this.labelProgressStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.labelProgressStatus.AutoSize = true;
            this.labelProgressStatus.Location = new System.Drawing.Point(31, 2);
            this.labelProgressStatus.Name = "labelProgressStatus";
            this.labelProgressStatus.Size = new System.Drawing.Size(0, 13);
            this.labelProgressStatus.TabIndex = 1;
            // 
            // progressInstallMongo
            // 
            this.progressInstallMongo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.progressInstallMongo.Location = new System.Drawing.Point(34, 18);
            this.progressInstallMongo.MarqueeAnimationSpeed = 20;
            this.progressInstallMongo.Name = "progressInstallMongo";
            this.progressInstallMongo.Size = new System.Drawing.Size(461, 23);
            this.progressInstallMongo.Step = 50;
            this.progressInstallMongo.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.progressInstallMongo.TabIndex = 0;
            this.progressInstallMongo.Visible = false;
            // 
            // labelInformation
            // 
            this.labelInformation.Enabled = false;
            this.labelInformation.Location = new System.Drawing.Point(31, 35);
            this.labelInformation.Name = "labelInformation";
            this.labelInformation.Size = new System.Drawing.Size(464, 36);
            this.labelInformation.TabIndex = 2;
            // 
            // linkLabelSkip
            // 
            this.linkLabelSkip.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.linkLabelSkip.AutoSize = true;
            this.linkLabelSkip.Cursor = System.Windows.Forms.Cursors.Hand;
            this.linkLabelSkip.Location = new System.Drawing.Point(226, 9);
            this.linkLabelSkip.Name = "linkLabelSkip";
            this.linkLabelSkip.Size = new System.Drawing.Size(72, 13);
            this.linkLabelSkip.TabIndex = 1;
            this.linkLabelSkip.TabStop = true;
            this.linkLabelSkip.Text = "Skip this Step";
            this.linkLabelSkip.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelSkip_LinkClicked);
            // 
            // panelButtons
            // 
            this.panelButtons.Controls.Add(this.buttonInstallNext);
            this.panelButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelButtons.Location = new System.Drawing.Point(0, 233);
            this.panelButtons.Name = "panelButtons";
            this.panelButtons.Size = new System.Drawing.Size(524, 40);
            this.panelButtons.TabIndex = 0;
            // 
            // buttonInstallNext
            // 
            this.buttonInstallNext.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.buttonInstallNext.AutoSize = true;
            this.buttonInstallNext.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.buttonInstallNext.Location = new System.Drawing.Point(447, 8);
            this.buttonInstallNext.Name = "buttonInstallNext";
            this.buttonInstallNext.Size = new System.Drawing.Size(44, 23);
            this.buttonInstallNext.TabIndex = 0;
            this.buttonInstallNext.Text = "Install";
            this.buttonInstallNext.UseVisualStyleBackColor = true;
            this.buttonInstallNext.Click += new System.EventHandler(this.buttonInstallNext_Click);
            // 
            // panelImage
            // 
            this.panelImage.Controls.Add(this.picQuatefenLogo);
            this.panelImage.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelImage.Location = new System.Drawing.Point(0, 371);
            this.panelImage.Name = "panelImage";
            this.panelImage.Size = new System.Drawing.Size(524, 40);
            this.panelImage.TabIndex = 2;
            // 
            // picQuatefenLogo
            // 
            this.picQuatefenLogo.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.picQuatefenLogo.Location = new System.Drawing.Point(391, 14);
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
            this.statusStrip.Location = new System.Drawing.Point(0, 411);
            this.statusStrip.Margin = new System.Windows.Forms.Padding(10);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(524, 22);
            this.statusStrip.SizingGrip = false;
            this.statusStrip.TabIndex = 7;
            // 
            // labelCopyright
            // 
            this.labelCopyright.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.labelCopyright.Name = "labelCopyright";
            this.labelCopyright.Size = new System.Drawing.Size(509, 17);
            this.labelCopyright.Spring = true;
            // 
            // paneTimeline
            // 
            this.paneTimeline.Controls.Add(this.pictureHoverServicesStatus);
            this.paneTimeline.Controls.Add(this.pictureHoverMongoStatus);
            this.paneTimeline.Controls.Add(this.pictureHoverRuntimesStatus);
            this.paneTimeline.Controls.Add(this.pictureHoverIISStatus);
            this.paneTimeline.Controls.Add(this.labelHoverInstallServices);
            this.paneTimeline.Controls.Add(this.labelHoverInstallMongoDb);
            this.paneTimeline.Controls.Add(this.labelHoverInstallRuntimes);
            this.paneTimeline.Controls.Add(this.labelHoverConfigureIIS);
            this.paneTimeline.Controls.Add(this.pictureHoverServicesLogo);
            this.paneTimeline.Controls.Add(this.pictureHoverMongoLogo);
            this.paneTimeline.Controls.Add(this.pictureHoverRuntimesLogo);
            this.paneTimeline.Controls.Add(this.pictureHoverIISLogo);
            this.paneTimeline.Controls.Add(this.panelProgressLine_3);
            this.paneTimeline.Controls.Add(this.panelProgressLine_2);
            this.paneTimeline.Controls.Add(this.panelProgressLine_1);
            this.paneTimeline.Dock = System.Windows.Forms.DockStyle.Top;
            this.paneTimeline.Location = new System.Drawing.Point(0, 0);
            this.paneTimeline.Name = "paneTimeline";
            this.paneTimeline.Size = new System.Drawing.Size(524, 98);
            this.paneTimeline.TabIndex = 0;
            // 
            // pictureHoverServicesStatus
            // 
            this.pictureHoverServicesStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.pictureHoverServicesStatus.Location = new System.Drawing.Point(447, 42);
            this.pictureHoverServicesStatus.Name = "pictureHoverServicesStatus";
            this.pictureHoverServicesStatus.Size = new System.Drawing.Size(15, 15);
            this.pictureHoverServicesStatus.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureHoverServicesStatus.TabIndex = 31;
            this.pictureHoverServicesStatus.TabStop = false;
            this.pictureHoverServicesStatus.Click += new System.EventHandler(this.pictureHoverServicesStatus_Click);
            // 
            // pictureHoverMongoStatus
            // 
            this.pictureHoverMongoStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.pictureHoverMongoStatus.Location = new System.Drawing.Point(316, 40);
            this.pictureHoverMongoStatus.Name = "pictureHoverMongoStatus";
            this.pictureHoverMongoStatus.Size = new System.Drawing.Size(20, 20);
            this.pictureHoverMongoStatus.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureHoverMongoStatus.TabIndex = 30;
            this.pictureHoverMongoStatus.TabStop = false;
            // 
            // pictureHoverRuntimesStatus
            // 
            this.pictureHoverRuntimesStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.pictureHoverRuntimesStatus.Location = new System.Drawing.Point(188, 42);
            this.pictureHoverRuntimesStatus.Name = "pictureHoverRuntimesStatus";
            this.pictureHoverRuntimesStatus.Size = new System.Drawing.Size(15, 15);
            this.pictureHoverRuntimesStatus.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureHoverRuntimesStatus.TabIndex = 29;
            this.pictureHoverRuntimesStatus.TabStop = false;
            this.pictureHoverRuntimesStatus.Click += new System.EventHandler(this.pictureHoverRuntimesStatus_Click);
            // 
            // pictureHoverIISStatus
            // 
            this.pictureHoverIISStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.pictureHoverIISStatus.Location = new System.Drawing.Point(59, 42);
            this.pictureHoverIISStatus.Name = "pictureHoverIISStatus";
            this.pictureHoverIISStatus.Size = new System.Drawing.Size(15, 15);
            this.pictureHoverIISStatus.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureHoverIISStatus.TabIndex = 28;
            this.pictureHoverIISStatus.TabStop = false;
            this.pictureHoverIISStatus.Click += new System.EventHandler(this.pictureHoverIISStatus_Click);
            // 
            // labelHoverInstallServices
            // 
            this.labelHoverInstallServices.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.labelHoverInstallServices.AutoSize = true;
            this.labelHoverInstallServices.Location = new System.Drawing.Point(417, 72);
            this.labelHoverInstallServices.Name = "labelHoverInstallServices";
            this.labelHoverInstallServices.Size = new System.Drawing.Size(78, 13);
            this.labelHoverInstallServices.TabIndex = 34;
            this.labelHoverInstallServices.Text = "Install Services";
            this.labelHoverInstallServices.Click += new System.EventHandler(this.labelHoverInstallServices_Click);
            // 
            // labelHoverInstallMongoDb
            // 
            this.labelHoverInstallMongoDb.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.labelHoverInstallMongoDb.AutoSize = true;
            this.labelHoverInstallMongoDb.Location = new System.Drawing.Point(281, 72);
            this.labelHoverInstallMongoDb.Name = "labelHoverInstallMongoDb";
            this.labelHoverInstallMongoDb.Size = new System.Drawing.Size(85, 13);
            this.labelHoverInstallMongoDb.TabIndex = 33;
            this.labelHoverInstallMongoDb.Text = "Install MongoDB";
            // 
            // labelHoverInstallRuntimes
            // 
            this.labelHoverInstallRuntimes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.labelHoverInstallRuntimes.AutoSize = true;
            this.labelHoverInstallRuntimes.Location = new System.Drawing.Point(155, 72);
            this.labelHoverInstallRuntimes.Name = "labelHoverInstallRuntimes";
            this.labelHoverInstallRuntimes.Size = new System.Drawing.Size(81, 13);
            this.labelHoverInstallRuntimes.TabIndex = 32;
            this.labelHoverInstallRuntimes.Text = "Install Runtimes";
            this.labelHoverInstallRuntimes.Click += new System.EventHandler(this.labelHoverInstallRuntimes_Click);
            // 
            // labelHoverConfigureIIS
            // 
            this.labelHoverConfigureIIS.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.labelHoverConfigureIIS.AutoSize = true;
            this.labelHoverConfigureIIS.Location = new System.Drawing.Point(34, 72);
            this.labelHoverConfigureIIS.Name = "labelHoverConfigureIIS";
            this.labelHoverConfigureIIS.Size = new System.Drawing.Size(68, 13);
            this.labelHoverConfigureIIS.TabIndex = 23;
            this.labelHoverConfigureIIS.Text = "Configure IIS";
            this.labelHoverConfigureIIS.Click += new System.EventHandler(this.labelHoverConfigureIIS_Click);
            // 
            // pictureHoverServicesLogo
            // 
            this.pictureHoverServicesLogo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.pictureHoverServicesLogo.Location = new System.Drawing.Point(443, 11);
            this.pictureHoverServicesLogo.Name = "pictureHoverServicesLogo";
            this.pictureHoverServicesLogo.Size = new System.Drawing.Size(23, 23);
            this.pictureHoverServicesLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureHoverServicesLogo.TabIndex = 27;
            this.pictureHoverServicesLogo.TabStop = false;
            this.pictureHoverServicesLogo.Click += new System.EventHandler(this.pictureHoverServicesLogo_Click);
            // 
            // pictureHoverMongoLogo
            // 
            this.pictureHoverMongoLogo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.pictureHoverMongoLogo.Location = new System.Drawing.Point(314, 11);
            this.pictureHoverMongoLogo.Name = "pictureHoverMongoLogo";
            this.pictureHoverMongoLogo.Size = new System.Drawing.Size(23, 23);
            this.pictureHoverMongoLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureHoverMongoLogo.TabIndex = 26;
            this.pictureHoverMongoLogo.TabStop = false;
            // 
            // pictureHoverRuntimesLogo
            // 
            this.pictureHoverRuntimesLogo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.pictureHoverRuntimesLogo.Location = new System.Drawing.Point(185, 11);
            this.pictureHoverRuntimesLogo.Name = "pictureHoverRuntimesLogo";
            this.pictureHoverRuntimesLogo.Size = new System.Drawing.Size(23, 23);
            this.pictureHoverRuntimesLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureHoverRuntimesLogo.TabIndex = 25;
            this.pictureHoverRuntimesLogo.TabStop = false;
            this.pictureHoverRuntimesLogo.Click += new System.EventHandler(this.pictureHoverRuntimesLogo_Click);
            // 
            // pictureHoverIISLogo
            // 
            this.pictureHoverIISLogo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.pictureHoverIISLogo.Location = new System.Drawing.Point(56, 11);
            this.pictureHoverIISLogo.Name = "pictureHoverIISLogo";
            this.pictureHoverIISLogo.Size = new System.Drawing.Size(23, 23);
            this.pictureHoverIISLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureHoverIISLogo.TabIndex = 24;
            this.pictureHoverIISLogo.TabStop = false;
            this.pictureHoverIISLogo.Click += new System.EventHandler(this.pictureHoverIISLogo_Click);
            // 
            // panelProgressLine_3
            // 
            this.panelProgressLine_3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.panelProgressLine_3.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.panelProgressLine_3.Location = new System.Drawing.Point(335, 48);
            this.panelProgressLine_3.Name = "panelProgressLine_3";
            this.panelProgressLine_3.Size = new System.Drawing.Size(113, 2);
            this.panelProgressLine_3.TabIndex = 37;
            // 
            // panelProgressLine_2
            // 
            this.panelProgressLine_2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.panelProgressLine_2.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.panelProgressLine_2.Location = new System.Drawing.Point(203, 48);
            this.panelProgressLine_2.Name = "panelProgressLine_2";
            this.panelProgressLine_2.Size = new System.Drawing.Size(114, 2);
            this.panelProgressLine_2.TabIndex = 36;
            // 
            // panelProgressLine_1
            // 
            this.panelProgressLine_1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.panelProgressLine_1.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.panelProgressLine_1.Location = new System.Drawing.Point(74, 48);
            this.panelProgressLine_1.Name = "panelProgressLine_1";
            this.panelProgressLine_1.Size = new System.Drawing.Size(115, 2);
            this.panelProgressLine_1.TabIndex = 35;
            // 
            // toolTipMongoInstallation
            // 
            this.toolTipMongoInstallation.AutomaticDelay = 0;
            this.toolTipMongoInstallation.AutoPopDelay = 5000;
            this.toolTipMongoInstallation.InitialDelay = 500;
            this.toolTipMongoInstallation.IsBalloon = true;
            this.toolTipMongoInstallation.ReshowDelay = 0;
            this.toolTipMongoInstallation.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.toolTipMongoInstallation.ToolTipTitle = "Quatefen Appliance Management Tool";
            // 
            // timerMongo
            // 
            this.timerMongo.Interval = 500;
            this.timerMongo.Tick += new System.EventHandler(this.timerMongo_Tick);
            // 
            // FormMongoInstallation
            // 
            this.AcceptButton = this.buttonInstallNext;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(524, 433);
            this.Controls.Add(this.panelMain);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(540, 375);
            this.Name = "FormMongoInstallation";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FormMongoInstallation";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMongoInstallation_FormClosing);
            this.Load += new System.EventHandler(this.FormMongoInstallation_Load);
            this.Shown += new System.EventHandler(this.FormMongoInstallation_Shown);
            this.panelMain.ResumeLayout(false);
            this.panelMain.PerformLayout();
            this.panelInformation.ResumeLayout(false);
            this.panelInformation.PerformLayout();
            this.panelProgress.ResumeLayout(false);
            this.panelProgress.PerformLayout();
            this.panelButtons.ResumeLayout(false);
            this.panelButtons.PerformLayout();
            this.panelImage.ResumeLayout(false);
            this.panelImage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picQuatefenLogo)).EndInit();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.paneTimeline.ResumeLayout(false);
            this.paneTimeline.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureHoverServicesStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureHoverMongoStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureHoverRuntimesStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureHoverIISStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureHoverServicesLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureHoverMongoLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureHoverRuntimesLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureHoverIISLogo)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panelMain;
        private System.Windows.Forms.Panel panelImage;
        private System.Windows.Forms.Panel panelInformation;
        private System.Windows.Forms.Panel paneTimeline;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel labelCopyright;
        private System.Windows.Forms.Panel panelProgressLine_3;
        private System.Windows.Forms.Panel panelProgressLine_2;
        private System.Windows.Forms.Panel panelProgressLine_1;
        private System.Windows.Forms.Label labelHoverInstallServices;
        private System.Windows.Forms.Label labelHoverInstallMongoDb;
        private System.Windows.Forms.Label labelHoverInstallRuntimes;
        private System.Windows.Forms.Label labelHoverConfigureIIS;
        private System.Windows.Forms.PictureBox pictureHoverServicesStatus;
        private System.Windows.Forms.PictureBox pictureHoverMongoStatus;
        private System.Windows.Forms.PictureBox pictureHoverRuntimesStatus;
        private System.Windows.Forms.PictureBox pictureHoverIISStatus;
        private System.Windows.Forms.PictureBox pictureHoverServicesLogo;
        private System.Windows.Forms.PictureBox pictureHoverMongoLogo;
        private System.Windows.Forms.PictureBox pictureHoverRuntimesLogo;
        private System.Windows.Forms.PictureBox pictureHoverIISLogo;
        private System.Windows.Forms.Panel panelButtons;
        private System.Windows.Forms.Label labelInformation;
        private System.Windows.Forms.LinkLabel linkLabelSkip;
        private System.Windows.Forms.PictureBox picQuatefenLogo;
        private System.Windows.Forms.Panel panelProgress;
        private System.Windows.Forms.Button buttonInstallNext;
        private System.Windows.Forms.Label labelProgressStatus;
        private System.Windows.Forms.ProgressBar progressInstallMongo;
        private System.Windows.Forms.ToolTip toolTipMongoInstallation;
        private System.Windows.Forms.Timer timerMongo;
        private System.Windows.Forms.CheckBox checkBoxCopyToHybridService;
        private System.Windows.Forms.Label labelMongoSitesCopy;
        private System.Windows.Forms.CheckedListBox checkedListBoxSites;
    }
}
