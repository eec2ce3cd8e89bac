namespace RenneNo.Winforms.Views
{
    partial class FormSiteChecks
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
            this.panelInner = new System.Windows.Forms.Panel();
            this.buttonClose = new System.Windows.Forms.Button();
            this.pictureBoxChecksCount = new System.Windows.Forms.PictureBox();
            this.labelChecksCount = new System.Windows.Forms.Label();
            this.panelInnerCenter = new System.Windows.Forms.Panel();
            this.labelWebsiteResponseTitle = new System.Windows.Forms.Label();
            this.labelOtherConfigFilesTitle = new System.Windows.Forms.Label();
            this.labelQuatefenConfigTitle = new System.Windows.Forms.Label();
            this.labelWebConfigTitle = new System.Windows.Forms.Label();
            this.labelHostsFileTitle = new System.Windows.Forms.Label();
            this.labelPermissionsTitle = new System.Windows.Forms.Label();
            this.pictureBoxWebServices = new System.Windows.Forms.PictureBox();
            this.pictureBoxResponseCodes = new System.Windows.Forms.PictureBox();
            this.pictureBoxOtherConfigFiles = new System.Windows.Forms.PictureBox();
            this.pictureBoxQuatefenConfig = new System.Windows.Forms.PictureBox();
            this.pictureBoxWebConfig = new System.Windows.Forms.PictureBox();
            this.pictureBoxHosts = new System.Windows.Forms.PictureBox();
            this.pictureBoxPermissions = new System.Windows.Forms.PictureBox();
            this.pictureBoxUsers = new System.Windows.Forms.PictureBox();
            this.pictureBoxDirectories = new System.Windows.Forms.PictureBox();
            this.pictureBoxEndpoints = new System.Windows.Forms.PictureBox();
            this.labelWebServicesValue = new System.Windows.Forms.Label();
            this.labelWebsiteResponseValue = new System.Windows.Forms.Label();
            this.labelOtherConfigFilesValue = new System.Windows.Forms.Label();
            this.labelQuatefenConfigValue = new System.Windows.Forms.Label();
            this.labelWebConfigValue = new System.Windows.Forms.Label();
            this.labelHostsFileValue = new System.Windows.Forms.Label();
            this.labelPermissionsValue = new System.Windows.Forms.Label();
            this.labelUsersValue = new System.Windows.Forms.Label();
            this.labelDirectoriesValue = new System.Windows.Forms.Label();
            this.labelEndpointsValue = new System.Windows.Forms.Label();
            this.labelWebServicesTitle = new System.Windows.Forms.Label();
            this.labelUsersTitle = new System.Windows.Forms.Label();
            this.labelDirectoriesTitle = new System.Windows.Forms.Label();
            this.labelEndpointsTitle = new System.Windows.Forms.Label();
            this.buttonFixWebServices = new System.Windows.Forms.Button();
            this.buttonFixResponseCodes = new System.Windows.Forms.Button();
            this.buttonFixOtherConfig = new System.Windows.Forms.Button();
            this.buttonFixQuatefenConfig = new System.Windows.Forms.Button();
            this.buttonFixWebConfig = new System.Windows.Forms.Button();
            this.buttonFixHosts = new System.Windows.Forms.Button();
            this.buttonFixPermissions = new System.Windows.Forms.Button();
            this.buttonFixUsers = new System.Windows.Forms.Button();
            this.buttonFixDirectories = new System.Windows.Forms.Button();
            this.buttonFixEndpoints = new System.Windows.Forms.Button();
            this.panelLogo = new System.Windows.Forms.Panel();
            this.picQuatefenLogo = new System.Windows.Forms.PictureBox();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.labelCopyright = new System.Windows.Forms.ToolStripStatusLabel();
            this.panelTop = new System.Windows.Forms.Panel();
            this.labelTitle = new System.Windows.Forms.Label();
            this.timerProgress = new System.Windows.Forms.Timer(this.components);
            this.panelMain.SuspendLayout();
            this.panelInner.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxChecksCount)).BeginInit();
            this.panelInnerCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxWebServices)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxResponseCodes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxOtherConfigFiles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxQuatefenConfig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxWebConfig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHosts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPermissions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxUsers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDirectories)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxEndpoints)).BeginInit();
            this.panelLogo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picQuatefenLogo)).BeginInit();
            this.statusStrip.SuspendLayout();
            this.panelTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelMain
            // 
            this.panelMain.Controls.Add(this.panelInner);
            this.panelMain.Controls.Add(this.panelLogo);
            this.panelMain.Controls.Add(this.statusStrip);
            this.panelMain.Controls.Add(this.panelTop);
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Location = new System.Drawing.Point(0, 0);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(704, 461);
            this.panelMain.TabIndex = 0;
            // 
            // panelInner
            // 
            this.panelInner.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelInner.Controls.Add(this.buttonClose);
            this.panelInner.Controls.Add(this.pictureBoxChecksCount);
            this.panelInner.Controls.Add(this.labelChecksCount);
            this.panelInner.Controls.Add(this.panelInnerCenter);
            this.panelInner.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelInner.Location = new System.Drawing.Point(0, 53);
            this.panelInner.Name = "panelInner";
            this.panelInner.Size = new System.Drawing.Size(704, 352);
            this.panelInner.TabIndex = 1;
            // 
            // buttonClose
            // 
            this.buttonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonClose.AutoSize = true;
            this.buttonClose.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.buttonClose.Location = new System.Drawing.Point(635, 319);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(43, 23);
            this.buttonClose.TabIndex = 35;
            this.buttonClose.Text = "Close";
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // pictureBoxChecksCount
            // 
            this.pictureBoxChecksCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBoxChecksCount.Location = new System.Drawing.Point(213, 8);
            this.pictureBoxChecksCount.Name = "pictureBoxChecksCount";
            this.pictureBoxChecksCount.Size = new System.Drawing.Size(15, 15);
            this.pictureBoxChecksCount.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxChecksCount.TabIndex = 34;
            this.pictureBoxChecksCount.TabStop = false;
            // 
            // labelChecksCount
            // 
            this.labelChecksCount.AutoSize = true;
            this.labelChecksCount.Location = new System.Drawing.Point(50, 8);
            this.labelChecksCount.Name = "labelChecksCount";
            this.labelChecksCount.Size = new System.Drawing.Size(151, 13);
            this.labelChecksCount.TabIndex = 2;
            this.labelChecksCount.Tag = "0 / 9 checks passed. 0 Failed.";
            this.labelChecksCount.Text = "0 / 9 checks passed. 0 Failed.";
            // 
            // panelInnerCenter
            // 
            this.panelInnerCenter.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panelInnerCenter.AutoScroll = true;
            this.panelInnerCenter.AutoScrollMargin = new System.Drawing.Size(10, 10);
            this.panelInnerCenter.Controls.Add(this.labelWebsiteResponseTitle);
            this.panelInnerCenter.Controls.Add(this.labelOtherConfigFilesTitle);
            this.panelInnerCenter.Controls.Add(this.labelQuatefenConfigTitle);
            this.panelInnerCenter.Controls.Add(this.labelWebConfigTitle);
            this.panelInnerCenter.Controls.Add(this.labelHostsFileTitle);
            this.panelInnerCenter.Controls.Add(this.labelPermissionsTitle);
            this.panelInnerCenter.Controls.Add(this.pictureBoxWebServices);
            this.panelInnerCenter.Controls.Add(this.pictureBoxResponseCodes);
            this.panelInnerCenter.Controls.Add(this.pictureBoxOtherConfigFiles);
            this.panelInnerCenter.Controls.Add(this.pictureBoxQuatefenConfig);
            this.panelInnerCenter.Controls.Add(this.pictureBoxWebConfig);
            this.panelInnerCenter.Controls.Add(this.pictureBoxHosts);
            this.panelInnerCenter.Controls.Add(this.pictureBoxPermissions);
            this.panelInnerCenter.Controls.Add(this.pictureBoxUsers);
            this.panelInnerCenter.Controls.Add(this.pictureBoxDirectories);
            this.panelInnerCenter.Controls.Add(this.pictureBoxEndpoints);
            this.panelInnerCenter.Controls.Add(this.labelWebServicesValue);
            this.panelInnerCenter.Controls.Add(this.labelWebsiteResponseValue);
            this.panelInnerCenter.Controls.Add(this.labelOtherConfigFilesValue);
            this.panelInnerCenter.Controls.Add(this.labelQuatefenConfigValue);
            this.panelInnerCenter.Controls.Add(this.labelWebConfigValue);
            this.panelInnerCenter.Controls.Add(this.labelHostsFileValue);
            this.panelInnerCenter.Controls.Add(this.labelPermissionsValue);
            this.panelInnerCenter.Controls.Add(this.labelUsersValue);
            this.panelInnerCenter.Controls.Add(this.labelDirectoriesValue);
            this.panelInnerCenter.Controls.Add(this.labelEndpointsValue);
            this.panelInnerCenter.Controls.Add(this.labelWebServicesTitle);
            this.panelInnerCenter.Controls.Add(this.labelUsersTitle);
            this.panelInnerCenter.Controls.Add(this.labelDirectoriesTitle);
            this.panelInnerCenter.Controls.Add(this.labelEndpointsTitle);
            this.panelInnerCenter.Controls.Add(this.buttonFixWebServices);
            this.panelInnerCenter.Controls.Add(this.buttonFixResponseCodes);
            this.panelInnerCenter.Controls.Add(this.buttonFixOtherConfig);
            this.panelInnerCenter.Controls.Add(this.buttonFixQuatefenConfig);
            this.panelInnerCenter.Controls.Add(this.buttonFixWebConfig);
            this.panelInnerCenter.Controls.Add(this.buttonFixHosts);
            this.panelInnerCenter.Controls.Add(this.buttonFixPermissions);
            this.panelInnerCenter.Controls.Add(this.buttonFixUsers);
            this.panelInnerCenter.Controls.Add(this.buttonFixDirectories);
            this.panelInnerCenter.Controls.Add(this.buttonFixEndpoints);
            this.panelInnerCenter.Location = new System.Drawing.Point(27, 38);
            this.panelInnerCenter.Name = "panelInnerCenter";
            this.panelInnerCenter.Size = new System.Drawing.Size(651, 271);
            this.panelInnerCenter.TabIndex = 1;
            // 
            // labelWebsiteResponseTitle
            // 
            this.labelWebsiteResponseTitle.AutoSize = true;
            this.labelWebsiteResponseTitle.Location = new System.Drawing.Point(23, 445);
            this.labelWebsiteResponseTitle.Name = "labelWebsiteResponseTitle";
            this.labelWebsiteResponseTitle.Size = new System.Drawing.Size(100, 13);
            this.labelWebsiteResponseTitle.TabIndex = 49;
            this.labelWebsiteResponseTitle.Text = "9. Response Codes";
            // 
            // labelOtherConfigFilesTitle
            // 
            this.labelOtherConfigFilesTitle.AutoSize = true;
            this.labelOtherConfigFilesTitle.Location = new System.Drawing.Point(23, 392);
            this.labelOtherConfigFilesTitle.Name = "labelOtherConfigFilesTitle";
            this.labelOtherConfigFilesTitle.Size = new System.Drawing.Size(102, 13);
            this.labelOtherConfigFilesTitle.TabIndex = 48;
            this.labelOtherConfigFilesTitle.Text = "8. Other Config Files";
            // 
            // labelQuatefenConfigTitle
            // 
            this.labelQuatefenConfigTitle.AutoSize = true;
            this.labelQuatefenConfigTitle.Location = new System.Drawing.Point(23, 339);
            this.labelQuatefenConfigTitle.Name = "labelQuatefenConfigTitle";
            this.labelQuatefenConfigTitle.Size = new System.Drawing.Size(111, 13);
            this.labelQuatefenConfigTitle.TabIndex = 47;
            this.labelQuatefenConfigTitle.Text = "7. QuatefenConfig.xml";
            // 
            // labelWebConfigTitle
            // 
            this.labelWebConfigTitle.AutoSize = true;
            this.labelWebConfigTitle.Location = new System.Drawing.Point(23, 286);
            this.labelWebConfigTitle.Name = "labelWebConfigTitle";
            this.labelWebConfigTitle.Size = new System.Drawing.Size(98, 13);
            this.labelWebConfigTitle.TabIndex = 46;
            this.labelWebConfigTitle.Text = "6. Web.config Files";
            // 
            // labelHostsFileTitle
            // 
            this.labelHostsFileTitle.AutoSize = true;
            this.labelHostsFileTitle.Location = new System.Drawing.Point(23, 233);
            this.labelHostsFileTitle.Name = "labelHostsFileTitle";
            this.labelHostsFileTitle.Size = new System.Drawing.Size(75, 13);
            this.labelHostsFileTitle.TabIndex = 45;
            this.labelHostsFileTitle.Text = "5. HOSTS File";
            // 
            // labelPermissionsTitle
            // 
            this.labelPermissionsTitle.AutoSize = true;
            this.labelPermissionsTitle.Location = new System.Drawing.Point(23, 180);
            this.labelPermissionsTitle.Name = "labelPermissionsTitle";
            this.labelPermissionsTitle.Size = new System.Drawing.Size(74, 13);
            this.labelPermissionsTitle.TabIndex = 44;
            this.labelPermissionsTitle.Text = "4. Permissions";
            // 
            // pictureBoxWebServices
            // 
            this.pictureBoxWebServices.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBoxWebServices.Location = new System.Drawing.Point(593, 526);
            this.pictureBoxWebServices.Name = "pictureBoxWebServices";
            this.pictureBoxWebServices.Size = new System.Drawing.Size(20, 20);
            this.pictureBoxWebServices.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxWebServices.TabIndex = 43;
            this.pictureBoxWebServices.TabStop = false;
            this.pictureBoxWebServices.Visible = false;
            // 
            // pictureBoxResponseCodes
            // 
            this.pictureBoxResponseCodes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBoxResponseCodes.Location = new System.Drawing.Point(593, 452);
            this.pictureBoxResponseCodes.Name = "pictureBoxResponseCodes";
            this.pictureBoxResponseCodes.Size = new System.Drawing.Size(20, 20);
            this.pictureBoxResponseCodes.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxResponseCodes.TabIndex = 42;
            this.pictureBoxResponseCodes.TabStop = false;
            // 
            // pictureBoxOtherConfigFiles
            // 
            this.pictureBoxOtherConfigFiles.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBoxOtherConfigFiles.Location = new System.Drawing.Point(593, 398);
            this.pictureBoxOtherConfigFiles.Name = "pictureBoxOtherConfigFiles";
            this.pictureBoxOtherConfigFiles.Size = new System.Drawing.Size(20, 20);
            this.pictureBoxOtherConfigFiles.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxOtherConfigFiles.TabIndex = 41;
            this.pictureBoxOtherConfigFiles.TabStop = false;
            // 
            // pictureBoxQuatefenConfig
            // 
            this.pictureBoxQuatefenConfig.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBoxQuatefenConfig.Location = new System.Drawing.Point(593, 344);
            this.pictureBoxQuatefenConfig.Name = "pictureBoxQuatefenConfig";
            this.pictureBoxQuatefenConfig.Size = new System.Drawing.Size(20, 20);
            this.pictureBoxQuatefenConfig.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxQuatefenConfig.TabIndex = 40;
            this.pictureBoxQuatefenConfig.TabStop = false;
            // 
            // pictureBoxWebConfig
            // 
            this.pictureBoxWebConfig.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBoxWebConfig.Location = new System.Drawing.Point(593, 290);
            this.pictureBoxWebConfig.Name = "pictureBoxWebConfig";
            this.pictureBoxWebConfig.Size = new System.Drawing.Size(20, 20);
            this.pictureBoxWebConfig.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxWebConfig.TabIndex = 39;
            this.pictureBoxWebConfig.TabStop = false;
            // 
            // pictureBoxHosts
            // 
            this.pictureBoxHosts.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBoxHosts.Location = new System.Drawing.Point(593, 236);
            this.pictureBoxHosts.Name = "pictureBoxHosts";
            this.pictureBoxHosts.Size = new System.Drawing.Size(20, 20);
            this.pictureBoxHosts.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxHosts.TabIndex = 38;
            this.pictureBoxHosts.TabStop = false;
            // 
            // pictureBoxPermissions
            // 
            this.pictureBoxPermissions.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBoxPermissions.Location = new System.Drawing.Point(593, 182);
            this.pictureBoxPermissions.Name = "pictureBoxPermissions";
            this.pictureBoxPermissions.Size = new System.Drawing.Size(20, 20);
            this.pictureBoxPermissions.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxPermissions.TabIndex = 37;
            this.pictureBoxPermissions.TabStop = false;
            // 
            // pictureBoxUsers
            // 
            this.pictureBoxUsers.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBoxUsers.Location = new System.Drawing.Point(593, 128);
            this.pictureBoxUsers.Name = "pictureBoxUsers";
            this.pictureBoxUsers.Size = new System.Drawing.Size(20, 20);
            this.pictureBoxUsers.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxUsers.TabIndex = 36;
            this.pictureBoxUsers.TabStop = false;
            // 
            // pictureBoxDirectories
            // 
            this.pictureBoxDirectories.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBoxDirectories.Location = new System.Drawing.Point(593, 74);
            this.pictureBoxDirectories.Name = "pictureBoxDirectories";
            this.pictureBoxDirectories.Size = new System.Drawing.Size(20, 20);
            this.pictureBoxDirectories.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxDirectories.TabIndex = 35;
            this.pictureBoxDirectories.TabStop = false;
            // 
            // pictureBoxEndpoints
            // 
            this.pictureBoxEndpoints.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBoxEndpoints.Location = new System.Drawing.Point(593, 20);
            this.pictureBoxEndpoints.Name = "pictureBoxEndpoints";
            this.pictureBoxEndpoints.Size = new System.Drawing.Size(20, 20);
            this.pictureBoxEndpoints.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxEndpoints.TabIndex = 33;
            this.pictureBoxEndpoints.TabStop = false;
            // 
            // labelWebServicesValue
            // 
            this.labelWebServicesValue.Location = new System.Drawing.Point(160, 518);
            this.labelWebServicesValue.Name = "labelWebServicesValue";
            this.labelWebServicesValue.Size = new System.Drawing.Size(334, 55);
            this.labelWebServicesValue.TabIndex = 32;
            this.labelWebServicesValue.Tag = "Checking if the web services installed for the site are correctly running.";
            this.labelWebServicesValue.Text = "Checking if the web services installed for the site are correctly running.";
            this.labelWebServicesValue.Visible = false;
            // 
            // labelWebsiteResponseValue
            // 
            this.labelWebsiteResponseValue.Location = new System.Drawing.Point(160, 445);
            this.labelWebsiteResponseValue.Name = "labelWebsiteResponseValue";
            this.labelWebsiteResponseValue.Size = new System.Drawing.Size(334, 55);
            this.labelWebsiteResponseValue.TabIndex = 30;
            this.labelWebsiteResponseValue.Tag = "Checking if the endpoints are giving a correct response when sending a HTTP reque" +
    "st to it.";
            this.labelWebsiteResponseValue.Text = "Checking if the endpoints are giving a correct response when sending a HTTP reque" +
    "st to it.";
            // 
            // labelOtherConfigFilesValue
            // 
            this.labelOtherConfigFilesValue.Location = new System.Drawing.Point(160, 392);
            this.labelOtherConfigFilesValue.Name = "labelOtherConfigFilesValue";
            this.labelOtherConfigFilesValue.Size = new System.Drawing.Size(334, 40);
            this.labelOtherConfigFilesValue.TabIndex = 29;
            this.labelOtherConfigFilesValue.Tag = "Checking if other configuration files exist and are correctly configured.";
            this.labelOtherConfigFilesValue.Text = "Checking if other configuration files exist and are correctly configured.";
            // 
            // labelQuatefenConfigValue
            // 
            this.labelQuatefenConfigValue.Location = new System.Drawing.Point(160, 339);
            this.labelQuatefenConfigValue.Name = "labelQuatefenConfigValue";
            this.labelQuatefenConfigValue.Size = new System.Drawing.Size(334, 40);
            this.labelQuatefenConfigValue.TabIndex = 28;
            this.labelQuatefenConfigValue.Tag = "Checking if QuatefenConfig.xml file of this site is correctly configured.";
            this.labelQuatefenConfigValue.Text = "Checking if QuatefenConfig.xml file of this site is correctly configured.";
            // 
            // labelWebConfigValue
            // 
            this.labelWebConfigValue.Location = new System.Drawing.Point(160, 286);
            this.labelWebConfigValue.Name = "labelWebConfigValue";
            this.labelWebConfigValue.Size = new System.Drawing.Size(334, 40);
            this.labelWebConfigValue.TabIndex = 27;
            this.labelWebConfigValue.Tag = "Checking if the Web.config files of each of the endpoints are correctly configure" +
    "d.";
            this.labelWebConfigValue.Text = "Checking if the Web.config files of each of the endpoints are correctly configure" +
    "d.";
            // 
            // labelHostsFileValue
            // 
            this.labelHostsFileValue.Location = new System.Drawing.Point(160, 233);
            this.labelHostsFileValue.Name = "labelHostsFileValue";
            this.labelHostsFileValue.Size = new System.Drawing.Size(334, 40);
            this.labelHostsFileValue.TabIndex = 26;
            this.labelHostsFileValue.Tag = "Checking if correct entries are made in the HOSTS file of the system.";
            this.labelHostsFileValue.Text = "Checking if correct entries are made in the HOSTS file of the system.";
            // 
            // labelPermissionsValue
            // 
            this.labelPermissionsValue.Location = new System.Drawing.Point(160, 180);
            this.labelPermissionsValue.Name = "labelPermissionsValue";
            this.labelPermissionsValue.Size = new System.Drawing.Size(334, 40);
            this.labelPermissionsValue.TabIndex = 25;
            this.labelPermissionsValue.Tag = "Checking if the users have necessary permissions to directories.";
            this.labelPermissionsValue.Text = "Checking if the users have necessary permissions to directories.";
            // 
            // labelUsersValue
            // 
            this.labelUsersValue.Location = new System.Drawing.Point(160, 127);
            this.labelUsersValue.Name = "labelUsersValue";
            this.labelUsersValue.Size = new System.Drawing.Size(334, 40);
            this.labelUsersValue.TabIndex = 24;
            this.labelUsersValue.Tag = "Checking if secured users exist for each of the endpoints.";
            this.labelUsersValue.Text = "Checking if secured users exist for each of the endpoints.";
            // 
            // labelDirectoriesValue
            // 
            this.labelDirectoriesValue.Location = new System.Drawing.Point(160, 74);
            this.labelDirectoriesValue.Name = "labelDirectoriesValue";
            this.labelDirectoriesValue.Size = new System.Drawing.Size(334, 40);
            this.labelDirectoriesValue.TabIndex = 23;
            this.labelDirectoriesValue.Tag = "Checking if the necessary directories exist on the system.";
            this.labelDirectoriesValue.Text = "Checking if the necessary directories exist on the system.";
            // 
            // labelEndpointsValue
            // 
            this.labelEndpointsValue.Cursor = System.Windows.Forms.Cursors.Default;
            this.labelEndpointsValue.Location = new System.Drawing.Point(160, 21);
            this.labelEndpointsValue.Name = "labelEndpointsValue";
            this.labelEndpointsValue.Size = new System.Drawing.Size(334, 40);
            this.labelEndpointsValue.TabIndex = 22;
            this.labelEndpointsValue.Tag = "Checking if all endpoints exist, have a valid physical path assigned to it and h" +
    "ave a valid SSL certificate bound to it.";
            this.labelEndpointsValue.Text = "Checking if all endpoints exist, have a valid physical path assigned to it and h" +
    "ave a valid SSL certificate bound to it.";
            this.labelEndpointsValue.Click += new System.EventHandler(this.labelEndpointsValue_Click);
            // 
            // labelWebServicesTitle
            // 
            this.labelWebServicesTitle.AutoSize = true;
            this.labelWebServicesTitle.Location = new System.Drawing.Point(23, 518);
            this.labelWebServicesTitle.Name = "labelWebServicesTitle";
            this.labelWebServicesTitle.Size = new System.Drawing.Size(92, 13);
            this.labelWebServicesTitle.TabIndex = 21;
            this.labelWebServicesTitle.Text = "10. Web Services";
            this.labelWebServicesTitle.Visible = false;
            // 
            // labelUsersTitle
            // 
            this.labelUsersTitle.AutoSize = true;
            this.labelUsersTitle.Location = new System.Drawing.Point(23, 127);
            this.labelUsersTitle.Name = "labelUsersTitle";
            this.labelUsersTitle.Size = new System.Drawing.Size(46, 13);
            this.labelUsersTitle.TabIndex = 13;
            this.labelUsersTitle.Text = "3. Users";
            // 
            // labelDirectoriesTitle
            // 
            this.labelDirectoriesTitle.AutoSize = true;
            this.labelDirectoriesTitle.Location = new System.Drawing.Point(23, 74);
            this.labelDirectoriesTitle.Name = "labelDirectoriesTitle";
            this.labelDirectoriesTitle.Size = new System.Drawing.Size(69, 13);
            this.labelDirectoriesTitle.TabIndex = 12;
            this.labelDirectoriesTitle.Text = "2. Directories";
            // 
            // labelEndpointsTitle
            // 
            this.labelEndpointsTitle.AutoSize = true;
            this.labelEndpointsTitle.Location = new System.Drawing.Point(23, 21);
            this.labelEndpointsTitle.Name = "labelEndpointsTitle";
            this.labelEndpointsTitle.Size = new System.Drawing.Size(66, 13);
            this.labelEndpointsTitle.TabIndex = 11;
            this.labelEndpointsTitle.Text = "1. Endpoints";
            // 
            // buttonFixWebServices
            // 
            this.buttonFixWebServices.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonFixWebServices.Location = new System.Drawing.Point(551, 526);
            this.buttonFixWebServices.Name = "buttonFixWebServices";
            this.buttonFixWebServices.Size = new System.Drawing.Size(63, 23);
            this.buttonFixWebServices.TabIndex = 10;
            this.buttonFixWebServices.Text = "Contact";
            this.buttonFixWebServices.UseVisualStyleBackColor = true;
            this.buttonFixWebServices.Visible = false;
            this.buttonFixWebServices.Click += new System.EventHandler(this.button_Click);
            // 
            // buttonFixResponseCodes
            // 
            this.buttonFixResponseCodes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonFixResponseCodes.Location = new System.Drawing.Point(551, 452);
            this.buttonFixResponseCodes.Name = "buttonFixResponseCodes";
            this.buttonFixResponseCodes.Size = new System.Drawing.Size(63, 23);
            this.buttonFixResponseCodes.TabIndex = 9;
            this.buttonFixResponseCodes.Text = "Contact";
            this.buttonFixResponseCodes.UseVisualStyleBackColor = true;
            this.buttonFixResponseCodes.Visible = false;
            this.buttonFixResponseCodes.Click += new System.EventHandler(this.button_Click);
            // 
            // buttonFixOtherConfig
            // 
            this.buttonFixOtherConfig.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonFixOtherConfig.Location = new System.Drawing.Point(551, 398);
            this.buttonFixOtherConfig.Name = "buttonFixOtherConfig";
            this.buttonFixOtherConfig.Size = new System.Drawing.Size(63, 23);
            this.buttonFixOtherConfig.TabIndex = 8;
            this.buttonFixOtherConfig.Text = "Contact";
            this.buttonFixOtherConfig.UseVisualStyleBackColor = true;
            this.buttonFixOtherConfig.Visible = false;
            this.buttonFixOtherConfig.Click += new System.EventHandler(this.button_Click);
            // 
            // buttonFixQuatefenConfig
            // 
            this.buttonFixQuatefenConfig.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonFixQuatefenConfig.Location = new System.Drawing.Point(551, 344);
            this.buttonFixQuatefenConfig.Name = "buttonFixQuatefenConfig";
            this.buttonFixQuatefenConfig.Size = new System.Drawing.Size(63, 23);
            this.buttonFixQuatefenConfig.TabIndex = 7;
            this.buttonFixQuatefenConfig.Text = "Fix";
            this.buttonFixQuatefenConfig.UseVisualStyleBackColor = true;
            this.buttonFixQuatefenConfig.Visible = false;
            this.buttonFixQuatefenConfig.Click += new System.EventHandler(this.button_Click);
            // 
            // buttonFixWebConfig
            // 
            this.buttonFixWebConfig.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonFixWebConfig.Location = new System.Drawing.Point(551, 290);
            this.buttonFixWebConfig.Name = "buttonFixWebConfig";
            this.buttonFixWebConfig.Size = new System.Drawing.Size(63, 23);
            this.buttonFixWebConfig.TabIndex = 6;
            this.buttonFixWebConfig.Text = "Fix";
            this.buttonFixWebConfig.UseVisualStyleBackColor = true;
            this.buttonFixWebConfig.Visible = false;
            this.buttonFixWebConfig.Click += new System.EventHandler(this.button_Click);
            // 
            // buttonFixHosts
            // 
            this.buttonFixHosts.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonFixHosts.Location = new System.Drawing.Point(551, 236);
            this.buttonFixHosts.Name = "buttonFixHosts";
            this.buttonFixHosts.Size = new System.Drawing.Size(63, 23);
            this.buttonFixHosts.TabIndex = 5;
            this.buttonFixHosts.Text = "Contact";
            this.buttonFixHosts.UseVisualStyleBackColor = true;
            this.buttonFixHosts.Visible = false;
            this.buttonFixHosts.Click += new System.EventHandler(this.button_Click);
            // 
            // buttonFixPermissions
            // 
            this.buttonFixPermissions.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonFixPermissions.Location = new System.Drawing.Point(551, 182);
            this.buttonFixPermissions.Name = "buttonFixPermissions";
            this.buttonFixPermissions.Size = new System.Drawing.Size(63, 23);
            this.buttonFixPermissions.TabIndex = 4;
            this.buttonFixPermissions.Text = "Contact";
            this.buttonFixPermissions.UseVisualStyleBackColor = true;
            this.buttonFixPermissions.Visible = false;
            this.buttonFixPermissions.Click += new System.EventHandler(this.button_Click);
            // 
            // buttonFixUsers
            // 
            this.buttonFixUsers.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonFixUsers.Location = new System.Drawing.Point(551, 128);
            this.buttonFixUsers.Name = "buttonFixUsers";
            this.buttonFixUsers.Size = new System.Drawing.Size(63, 23);
            this.buttonFixUsers.TabIndex = 3;
            this.buttonFixUsers.Text = "Contact";
            this.buttonFixUsers.UseVisualStyleBackColor = true;
            this.buttonFixUsers.Visible = false;
            this.buttonFixUsers.Click += new System.EventHandler(this.button_Click);
            // 
            // buttonFixDirectories
            // 
            this.buttonFixDirectories.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonFixDirectories.Location = new System.Drawing.Point(551, 74);
            this.buttonFixDirectories.Name = "buttonFixDirectories";
            this.buttonFixDirectories.Size = new System.Drawing.Size(63, 23);
            this.buttonFixDirectories.TabIndex = 1;
            this.buttonFixDirectories.Text = "Contact";
            this.buttonFixDirectories.UseVisualStyleBackColor = true;
            this.buttonFixDirectories.Visible = false;
            this.buttonFixDirectories.Click += new System.EventHandler(this.button_Click);
            // 
            // buttonFixEndpoints
            // 
            this.buttonFixEndpoints.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonFixEndpoints.Location = new System.Drawing.Point(551, 20);
            this.buttonFixEndpoints.Name = "buttonFixEndpoints";
            this.buttonFixEndpoints.Size = new System.Drawing.Size(63, 23);
            this.buttonFixEndpoints.TabIndex = 0;
            this.buttonFixEndpoints.Text = "Fix";
            this.buttonFixEndpoints.UseVisualStyleBackColor = true;
            this.buttonFixEndpoints.Visible = false;
            this.buttonFixEndpoints.Click += new System.EventHandler(this.button_Click);
            // 
            // panelLogo
            // 
            this.panelLogo.Controls.Add(this.picQuatefenLogo);
            this.panelLogo.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelLogo.Location = new System.Drawing.Point(0, 405);
            this.panelLogo.Name = "panelLogo";
            this.panelLogo.Size = new System.Drawing.Size(704, 34);
            this.panelLogo.TabIndex = 8;
            // 
            // picQuatefenLogo
            // 
            this.picQuatefenLogo.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.picQuatefenLogo.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.picQuatefenLogo.Location = new System.Drawing.Point(578, 6);
            this.picQuatefenLogo.Name = "picQuatefenLogo";
            this.picQuatefenLogo.Size = new System.Drawing.Size(100, 19);
            this.picQuatefenLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picQuatefenLogo.TabIndex = 6;
            this.picQuatefenLogo.TabStop = false;
            // 
            // statusStrip
            // 
            this.statusStrip.BackColor = System.Drawing.Color.White;
            this.statusStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Visible;
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.labelCopyright});
            this.statusStrip.Location = new System.Drawing.Point(0, 439);
            this.statusStrip.Margin = new System.Windows.Forms.Padding(10);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(704, 22);
            this.statusStrip.SizingGrip = false;
            this.statusStrip.TabIndex = 8;
            // 
            // labelCopyright
            // 
            this.labelCopyright.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.labelCopyright.Name = "labelCopyright";
            this.labelCopyright.Size = new System.Drawing.Size(689, 17);
            this.labelCopyright.Spring = true;
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.labelTitle);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(704, 53);
            this.panelTop.TabIndex = 7;
            // 
            // labelTitle
            // 
            this.labelTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.labelTitle.AutoSize = true;
            this.labelTitle.Location = new System.Drawing.Point(306, 21);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new System.Drawing.Size(0, 13);
            this.labelTitle.TabIndex = 1;
            this.labelTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // timerProgress
            // 
            this.timerProgress.Interval = 500;
            this.timerProgress.Tick += new System.EventHandler(this.timerProgress_Tick);
            // 
            // FormSiteChecks
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(704, 461);
            this.Controls.Add(this.panelMain);
            this.MinimumSize = new System.Drawing.Size(360, 240);
            this.Name = "FormSiteChecks";
            this.Text = "FormSiteChecksPerforming";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormServerChecksPerforming_FormClosing);
            this.Load += new System.EventHandler(this.FormServerChecksPerforming_Load);
            this.Shown += new System.EventHandler(this.FormSiteChecks_Shown);
            this.Resize += new System.EventHandler(this.FormServerChecks_Resize);
            this.panelMain.ResumeLayout(false);
            this.panelMain.PerformLayout();
            this.panelInner.ResumeLayout(false);
            this.panelInner.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxChecksCount)).EndInit();
            this.panelInnerCenter.ResumeLayout(false);
            this.panelInnerCenter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxWebServices)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxResponseCodes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxOtherConfigFiles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxQuatefenConfig)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxWebConfig)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHosts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPermissions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxUsers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDirectories)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxEndpoints)).EndInit();
            this.panelLogo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picQuatefenLogo)).EndInit();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Panel panelMain;
        private System.Windows.Forms.PictureBox picQuatefenLogo;
        private System.Windows.Forms.Label labelTitle;
        private System.Windows.Forms.Panel panelInner;
        private System.Windows.Forms.Timer timerProgress;
        private System.Windows.Forms.Panel panelLogo;
        private System.Windows.Forms.Panel panelTop;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel labelCopyright;
        private System.Windows.Forms.Panel panelInnerCenter;
        private System.Windows.Forms.Button buttonFixWebServices;
        private System.Windows.Forms.Button buttonFixResponseCodes;
        private System.Windows.Forms.Button buttonFixOtherConfig;
        private System.Windows.Forms.Button buttonFixQuatefenConfig;
        private System.Windows.Forms.Button buttonFixWebConfig;
        private System.Windows.Forms.Button buttonFixHosts;
        private System.Windows.Forms.Button buttonFixPermissions;
        private System.Windows.Forms.Button buttonFixUsers;
        private System.Windows.Forms.Button buttonFixDirectories;
        private System.Windows.Forms.Button buttonFixEndpoints;
        private System.Windows.Forms.Label labelWebServicesTitle;
        private System.Windows.Forms.Label labelUsersTitle;
        private System.Windows.Forms.Label labelDirectoriesTitle;
        private System.Windows.Forms.Label labelEndpointsTitle;
        private System.Windows.Forms.Label labelWebServicesValue;
        private System.Windows.Forms.Label labelWebsiteResponseValue;
        private System.Windows.Forms.Label labelOtherConfigFilesValue;
        private System.Windows.Forms.Label labelQuatefenConfigValue;
        private System.Windows.Forms.Label labelWebConfigValue;
        private System.Windows.Forms.Label labelHostsFileValue;
        private System.Windows.Forms.Label labelPermissionsValue;
        private System.Windows.Forms.Label labelUsersValue;
        private System.Windows.Forms.Label labelDirectoriesValue;
        private System.Windows.Forms.Label labelEndpointsValue;
        private System.Windows.Forms.PictureBox pictureBoxEndpoints;
        private System.Windows.Forms.PictureBox pictureBoxWebServices;
        private System.Windows.Forms.PictureBox pictureBoxResponseCodes;
        private System.Windows.Forms.PictureBox pictureBoxOtherConfigFiles;
        private System.Windows.Forms.PictureBox pictureBoxQuatefenConfig;
        private System.Windows.Forms.PictureBox pictureBoxWebConfig;
        private System.Windows.Forms.PictureBox pictureBoxHosts;
        private System.Windows.Forms.PictureBox pictureBoxPermissions;
        private System.Windows.Forms.PictureBox pictureBoxUsers;
        private System.Windows.Forms.PictureBox pictureBoxDirectories;
        private System.Windows.Forms.Label labelWebsiteResponseTitle;
        private System.Windows.Forms.Label labelOtherConfigFilesTitle;
        private System.Windows.Forms.Label labelQuatefenConfigTitle;
        private System.Windows.Forms.Label labelWebConfigTitle;
        private System.Windows.Forms.Label labelHostsFileTitle;
        private System.Windows.Forms.Label labelPermissionsTitle;
        private System.Windows.Forms.Label labelChecksCount;
        private System.Windows.Forms.PictureBox pictureBoxChecksCount;
        private System.Windows.Forms.Button buttonClose;
    }
}
