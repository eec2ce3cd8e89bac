namespace RenneNo.Winforms.Views
{
    partial class FormFixWebConfig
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
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.labelCopyright = new System.Windows.Forms.ToolStripStatusLabel();
            this.panelMain = new System.Windows.Forms.Panel();
            this.panelCenter = new System.Windows.Forms.Panel();
            this.groupBoxUrls = new System.Windows.Forms.GroupBox();
            this.panelPhysicalUrls = new System.Windows.Forms.Panel();
            this.pictureBoxWorkspaceUrl = new System.Windows.Forms.PictureBox();
            this.pictureBoxGwpHybridUrl = new System.Windows.Forms.PictureBox();
            this.pictureBoxGwaUrl = new System.Windows.Forms.PictureBox();
            this.pictureBoxManagerUrl = new System.Windows.Forms.PictureBox();
            this.labelWorkspaceUrl = new System.Windows.Forms.Label();
            this.labelGwpHybridUrl = new System.Windows.Forms.Label();
            this.labelGwaUrl = new System.Windows.Forms.Label();
            this.labelManagerUrl = new System.Windows.Forms.Label();
            this.textBoxWorkspaceUrl = new System.Windows.Forms.TextBox();
            this.textBoxGwpHybridUrl = new System.Windows.Forms.TextBox();
            this.textBoxGwaUrl = new System.Windows.Forms.TextBox();
            this.textBoxManagerUrl = new System.Windows.Forms.TextBox();
            this.groupBoxMongoDB = new System.Windows.Forms.GroupBox();
            this.pictureBoxMongo = new System.Windows.Forms.PictureBox();
            this.pictureBoxHoverShowPassword = new System.Windows.Forms.PictureBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxMongoServerPassword = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxMongoServerUsername = new System.Windows.Forms.TextBox();
            this.labelMongoUrl = new System.Windows.Forms.Label();
            this.textBoxMongoServerUrl = new System.Windows.Forms.TextBox();
            this.panelBottom = new System.Windows.Forms.Panel();
            this.buttonCheck = new System.Windows.Forms.Button();
            this.buttonApply = new System.Windows.Forms.Button();
            this.buttonReset = new System.Windows.Forms.Button();
            this.picQuatefenLogo = new System.Windows.Forms.PictureBox();
            this.panelHeader = new System.Windows.Forms.Panel();
            this.labelCaution = new System.Windows.Forms.Label();
            this.labelSubtitle = new System.Windows.Forms.Label();
            this.labelTitle = new System.Windows.Forms.Label();
            this.toolTipFixWebConfig = new System.Windows.Forms.ToolTip(this.components);
            this.timerFixWebConfig = new System.Windows.Forms.Timer(this.components);
            this.statusStrip.SuspendLayout();
            this.panelMain.SuspendLayout();
            this.panelCenter.SuspendLayout();
            this.groupBoxUrls.SuspendLayout();
            this.panelPhysicalUrls.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxWorkspaceUrl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxGwpHybridUrl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxGwaUrl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxManagerUrl)).BeginInit();
            this.groupBoxMongoDB.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxMongo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHoverShowPassword)).BeginInit();
            this.panelBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picQuatefenLogo)).BeginInit();
            this.panelHeader.SuspendLayout();
            this.SuspendLayout();
            // 
            // statusStrip
            // 
            this.statusStrip.BackColor = System.Drawing.Color.White;
            this.statusStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Visible;
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.labelCopyright});
            this.statusStrip.Location = new System.Drawing.Point(0, 428);
            this.statusStrip.Margin = new System.Windows.Forms.Padding(10);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(661, 22);
            this.statusStrip.SizingGrip = false;
            this.statusStrip.TabIndex = 5;
            // 
            // labelCopyright
            // 
            this.labelCopyright.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.labelCopyright.Name = "labelCopyright";
            this.labelCopyright.Size = new System.Drawing.Size(646, 17);
            this.labelCopyright.Spring = true;
            // 
            // panelMain
            // 
            this.panelMain.Controls.Add(this.panelCenter);
            this.panelMain.Controls.Add(this.panelBottom);
            this.panelMain.Controls.Add(this.panelHeader);
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Location = new System.Drawing.Point(0, 0);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(661, 428);
            this.panelMain.TabIndex = 6;
            // 
            // panelCenter
            // 
            this.panelCenter.AutoScroll = true;
            this.panelCenter.AutoScrollMargin = new System.Drawing.Size(20, 20);
            this.panelCenter.Controls.Add(this.groupBoxUrls);
            this.panelCenter.Controls.Add(this.groupBoxMongoDB);
            this.panelCenter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelCenter.Location = new System.Drawing.Point(0, 80);
            this.panelCenter.Name = "panelCenter";
            this.panelCenter.Size = new System.Drawing.Size(661, 266);
            this.panelCenter.TabIndex = 2;
            // 
            // groupBoxUrls
            // 
            this.groupBoxUrls.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxUrls.Controls.Add(this.panelPhysicalUrls);
            this.groupBoxUrls.Location = new System.Drawing.Point(28, 12);
            this.groupBoxUrls.Name = "groupBoxUrls";
            this.groupBoxUrls.Size = new System.Drawing.Size(611, 133);
            this.groupBoxUrls.TabIndex = 0;
            this.groupBoxUrls.TabStop = false;
            this.groupBoxUrls.Text = "URLs";
            // 
            // panelPhysicalUrls
            // 
            this.panelPhysicalUrls.AutoScroll = true;
            this.panelPhysicalUrls.AutoScrollMargin = new System.Drawing.Size(20, 20);
            this.panelPhysicalUrls.Controls.Add(this.pictureBoxWorkspaceUrl);
            this.panelPhysicalUrls.Controls.Add(this.pictureBoxGwpHybridUrl);
            this.panelPhysicalUrls.Controls.Add(this.pictureBoxGwaUrl);
            this.panelPhysicalUrls.Controls.Add(this.pictureBoxManagerUrl);
            this.panelPhysicalUrls.Controls.Add(this.labelWorkspaceUrl);
            this.panelPhysicalUrls.Controls.Add(this.labelGwpHybridUrl);
            this.panelPhysicalUrls.Controls.Add(this.labelGwaUrl);
            this.panelPhysicalUrls.Controls.Add(this.labelManagerUrl);
            this.panelPhysicalUrls.Controls.Add(this.textBoxWorkspaceUrl);
            this.panelPhysicalUrls.Controls.Add(this.textBoxGwpHybridUrl);
            this.panelPhysicalUrls.Controls.Add(this.textBoxGwaUrl);
            this.panelPhysicalUrls.Controls.Add(this.textBoxManagerUrl);
            this.panelPhysicalUrls.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelPhysicalUrls.Location = new System.Drawing.Point(3, 16);
            this.panelPhysicalUrls.Name = "panelPhysicalUrls";
            this.panelPhysicalUrls.Size = new System.Drawing.Size(605, 114);
            this.panelPhysicalUrls.TabIndex = 1;
            // 
            // pictureBoxWorkspaceUrl
            // 
            this.pictureBoxWorkspaceUrl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBoxWorkspaceUrl.Location = new System.Drawing.Point(551, 121);
            this.pictureBoxWorkspaceUrl.Name = "pictureBoxWorkspaceUrl";
            this.pictureBoxWorkspaceUrl.Size = new System.Drawing.Size(20, 20);
            this.pictureBoxWorkspaceUrl.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxWorkspaceUrl.TabIndex = 51;
            this.pictureBoxWorkspaceUrl.TabStop = false;
            // 
            // pictureBoxGwpHybridUrl
            // 
            this.pictureBoxGwpHybridUrl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBoxGwpHybridUrl.Location = new System.Drawing.Point(551, 86);
            this.pictureBoxGwpHybridUrl.Name = "pictureBoxGwpHybridUrl";
            this.pictureBoxGwpHybridUrl.Size = new System.Drawing.Size(20, 20);
            this.pictureBoxGwpHybridUrl.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxGwpHybridUrl.TabIndex = 47;
            this.pictureBoxGwpHybridUrl.TabStop = false;
            // 
            // pictureBoxGwaUrl
            // 
            this.pictureBoxGwaUrl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBoxGwaUrl.Location = new System.Drawing.Point(551, 51);
            this.pictureBoxGwaUrl.Name = "pictureBoxGwaUrl";
            this.pictureBoxGwaUrl.Size = new System.Drawing.Size(20, 20);
            this.pictureBoxGwaUrl.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxGwaUrl.TabIndex = 45;
            this.pictureBoxGwaUrl.TabStop = false;
            // 
            // pictureBoxManagerUrl
            // 
            this.pictureBoxManagerUrl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBoxManagerUrl.Location = new System.Drawing.Point(551, 16);
            this.pictureBoxManagerUrl.Name = "pictureBoxManagerUrl";
            this.pictureBoxManagerUrl.Size = new System.Drawing.Size(20, 20);
            this.pictureBoxManagerUrl.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxManagerUrl.TabIndex = 43;
            this.pictureBoxManagerUrl.TabStop = false;
            // 
            // labelWorkspaceUrl
            // 
            this.labelWorkspaceUrl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.labelWorkspaceUrl.AutoSize = true;
            this.labelWorkspaceUrl.Location = new System.Drawing.Point(22, 124);
            this.labelWorkspaceUrl.Name = "labelWorkspaceUrl";
            this.labelWorkspaceUrl.Size = new System.Drawing.Size(65, 13);
            this.labelWorkspaceUrl.TabIndex = 10;
            this.labelWorkspaceUrl.Text = "Workspace:";
            this.labelWorkspaceUrl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTipFixWebConfig.SetToolTip(this.labelWorkspaceUrl, "URL for Quatefen Workspace\'s website.");
            // 
            // labelGwpHybridUrl
            // 
            this.labelGwpHybridUrl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.labelGwpHybridUrl.AutoSize = true;
            this.labelGwpHybridUrl.Location = new System.Drawing.Point(18, 89);
            this.labelGwpHybridUrl.Name = "labelGwpHybridUrl";
            this.labelGwpHybridUrl.Size = new System.Drawing.Size(69, 13);
            this.labelGwpHybridUrl.TabIndex = 8;
            this.labelGwpHybridUrl.Text = "GWP Hybrid:";
            this.labelGwpHybridUrl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTipFixWebConfig.SetToolTip(this.labelGwpHybridUrl, "URL for GWP Hybrid\'s website.");
            // 
            // labelGwaUrl
            // 
            this.labelGwaUrl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.labelGwaUrl.AutoSize = true;
            this.labelGwaUrl.Location = new System.Drawing.Point(51, 54);
            this.labelGwaUrl.Name = "labelGwaUrl";
            this.labelGwaUrl.Size = new System.Drawing.Size(36, 13);
            this.labelGwaUrl.TabIndex = 7;
            this.labelGwaUrl.Text = "GWA:";
            this.labelGwaUrl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTipFixWebConfig.SetToolTip(this.labelGwaUrl, "URL for GWA\'s website.");
            // 
            // labelManagerUrl
            // 
            this.labelManagerUrl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.labelManagerUrl.AutoSize = true;
            this.labelManagerUrl.Location = new System.Drawing.Point(35, 19);
            this.labelManagerUrl.Name = "labelManagerUrl";
            this.labelManagerUrl.Size = new System.Drawing.Size(52, 13);
            this.labelManagerUrl.TabIndex = 6;
            this.labelManagerUrl.Text = "Manager:";
            this.labelManagerUrl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTipFixWebConfig.SetToolTip(this.labelManagerUrl, "URL for Quatefen Manager\'s website.");
            // 
            // textBoxWorkspaceUrl
            // 
            this.textBoxWorkspaceUrl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxWorkspaceUrl.Location = new System.Drawing.Point(97, 121);
            this.textBoxWorkspaceUrl.Name = "textBoxWorkspaceUrl";
            this.textBoxWorkspaceUrl.Size = new System.Drawing.Size(448, 20);
            this.textBoxWorkspaceUrl.TabIndex = 4;
            this.textBoxWorkspaceUrl.Tag = "URL for Workspace Endpoint";
            this.textBoxWorkspaceUrl.Text = "URL for Workspace Endpoint";
            this.textBoxWorkspaceUrl.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            this.textBoxWorkspaceUrl.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBoxWorkspaceUrl.Leave += new System.EventHandler(this.textBox_Leave);
            // 
            // textBoxGwpHybridUrl
            // 
            this.textBoxGwpHybridUrl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxGwpHybridUrl.Location = new System.Drawing.Point(97, 86);
            this.textBoxGwpHybridUrl.Name = "textBoxGwpHybridUrl";
            this.textBoxGwpHybridUrl.Size = new System.Drawing.Size(448, 20);
            this.textBoxGwpHybridUrl.TabIndex = 2;
            this.textBoxGwpHybridUrl.Tag = "URL for GWP Hybrid Endpoint";
            this.textBoxGwpHybridUrl.Text = "URL for GWP Hybrid Endpoint";
            this.textBoxGwpHybridUrl.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            this.textBoxGwpHybridUrl.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBoxGwpHybridUrl.Leave += new System.EventHandler(this.textBox_Leave);
            // 
            // textBoxGwaUrl
            // 
            this.textBoxGwaUrl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxGwaUrl.Location = new System.Drawing.Point(97, 51);
            this.textBoxGwaUrl.Name = "textBoxGwaUrl";
            this.textBoxGwaUrl.Size = new System.Drawing.Size(448, 20);
            this.textBoxGwaUrl.TabIndex = 1;
            this.textBoxGwaUrl.Tag = "URL for GWA Endpoint";
            this.textBoxGwaUrl.Text = "URL for GWA Endpoint";
            this.toolTipFixWebConfig.SetToolTip(this.textBoxGwaUrl, "URL for GWA\'s website.\r\nUsually at \"C:\\inetpub\\VirtualHosts\\<site_name>\\quatefen_gw" +
        "a\".\r\nNOTE: Please ensure that the directory you select contains a working GWA dep" +
        "loyment.\r\n");
            this.textBoxGwaUrl.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            this.textBoxGwaUrl.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBoxGwaUrl.Leave += new System.EventHandler(this.textBox_Leave);
            // 
            // textBoxManagerUrl
            // 
            this.textBoxManagerUrl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxManagerUrl.Location = new System.Drawing.Point(97, 16);
            this.textBoxManagerUrl.Name = "textBoxManagerUrl";
            this.textBoxManagerUrl.Size = new System.Drawing.Size(448, 20);
            this.textBoxManagerUrl.TabIndex = 0;
            this.textBoxManagerUrl.Tag = "URL for Manager Endpoint";
            this.textBoxManagerUrl.Text = "URL for Manager Endpoint";
            this.textBoxManagerUrl.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            this.textBoxManagerUrl.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBoxManagerUrl.Leave += new System.EventHandler(this.textBox_Leave);
            // 
            // groupBoxMongoDB
            // 
            this.groupBoxMongoDB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxMongoDB.Controls.Add(this.pictureBoxMongo);
            this.groupBoxMongoDB.Controls.Add(this.pictureBoxHoverShowPassword);
            this.groupBoxMongoDB.Controls.Add(this.label2);
            this.groupBoxMongoDB.Controls.Add(this.textBoxMongoServerPassword);
            this.groupBoxMongoDB.Controls.Add(this.label1);
            this.groupBoxMongoDB.Controls.Add(this.textBoxMongoServerUsername);
            this.groupBoxMongoDB.Controls.Add(this.labelMongoUrl);
            this.groupBoxMongoDB.Controls.Add(this.textBoxMongoServerUrl);
            this.groupBoxMongoDB.Location = new System.Drawing.Point(25, 152);
            this.groupBoxMongoDB.Name = "groupBoxMongoDB";
            this.groupBoxMongoDB.Size = new System.Drawing.Size(611, 101);
            this.groupBoxMongoDB.TabIndex = 1;
            this.groupBoxMongoDB.TabStop = false;
            this.groupBoxMongoDB.Text = "MongoDB Configuration";
            // 
            // pictureBoxMongo
            // 
            this.pictureBoxMongo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBoxMongo.Location = new System.Drawing.Point(557, 14);
            this.pictureBoxMongo.Name = "pictureBoxMongo";
            this.pictureBoxMongo.Size = new System.Drawing.Size(20, 20);
            this.pictureBoxMongo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxMongo.TabIndex = 33;
            this.pictureBoxMongo.TabStop = false;
            // 
            // pictureBoxHoverShowPassword
            // 
            this.pictureBoxHoverShowPassword.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBoxHoverShowPassword.Location = new System.Drawing.Point(555, 74);
            this.pictureBoxHoverShowPassword.Name = "pictureBoxHoverShowPassword";
            this.pictureBoxHoverShowPassword.Size = new System.Drawing.Size(17, 12);
            this.pictureBoxHoverShowPassword.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxHoverShowPassword.TabIndex = 32;
            this.pictureBoxHoverShowPassword.TabStop = false;
            this.pictureBoxHoverShowPassword.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBoxHoverShowPassword_MouseDown);
            this.pictureBoxHoverShowPassword.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBoxHoverShowPassword_MouseUp);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(307, 73);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(56, 13);
            this.label2.TabIndex = 12;
            this.label2.Text = "Password:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTipFixWebConfig.SetToolTip(this.label2, "Password for MongoDB Server");
            // 
            // textBoxMongoServerPassword
            // 
            this.textBoxMongoServerPassword.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxMongoServerPassword.Location = new System.Drawing.Point(369, 70);
            this.textBoxMongoServerPassword.Name = "textBoxMongoServerPassword";
            this.textBoxMongoServerPassword.Size = new System.Drawing.Size(208, 20);
            this.textBoxMongoServerPassword.TabIndex = 11;
            this.textBoxMongoServerPassword.Tag = "Password for MongoDB Server";
            this.textBoxMongoServerPassword.Text = "Password for MongoDB Server";
            this.textBoxMongoServerPassword.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            this.textBoxMongoServerPassword.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBoxMongoServerPassword.Leave += new System.EventHandler(this.textBox_Leave);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(29, 73);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(58, 13);
            this.label1.TabIndex = 10;
            this.label1.Text = "Username:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTipFixWebConfig.SetToolTip(this.label1, "Username for MongoDB Server");
            // 
            // textBoxMongoServerUsername
            // 
            this.textBoxMongoServerUsername.Location = new System.Drawing.Point(103, 70);
            this.textBoxMongoServerUsername.Name = "textBoxMongoServerUsername";
            this.textBoxMongoServerUsername.Size = new System.Drawing.Size(186, 20);
            this.textBoxMongoServerUsername.TabIndex = 9;
            this.textBoxMongoServerUsername.Tag = "Username for MongoDB Server";
            this.textBoxMongoServerUsername.Text = "Username for MongoDB Server";
            this.textBoxMongoServerUsername.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            this.textBoxMongoServerUsername.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBoxMongoServerUsername.Leave += new System.EventHandler(this.textBox_Leave);
            // 
            // labelMongoUrl
            // 
            this.labelMongoUrl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.labelMongoUrl.AutoSize = true;
            this.labelMongoUrl.Location = new System.Drawing.Point(55, 43);
            this.labelMongoUrl.Name = "labelMongoUrl";
            this.labelMongoUrl.Size = new System.Drawing.Size(32, 13);
            this.labelMongoUrl.TabIndex = 8;
            this.labelMongoUrl.Text = "URL:";
            this.labelMongoUrl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTipFixWebConfig.SetToolTip(this.labelMongoUrl, "URL for MongoDB Server");
            // 
            // textBoxMongoServerUrl
            // 
            this.textBoxMongoServerUrl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxMongoServerUrl.Location = new System.Drawing.Point(103, 40);
            this.textBoxMongoServerUrl.Name = "textBoxMongoServerUrl";
            this.textBoxMongoServerUrl.Size = new System.Drawing.Size(474, 20);
            this.textBoxMongoServerUrl.TabIndex = 7;
            this.textBoxMongoServerUrl.Tag = "URL for MongoDB Server";
            this.textBoxMongoServerUrl.Text = "URL for MongoDB Server";
            this.textBoxMongoServerUrl.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            this.textBoxMongoServerUrl.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBoxMongoServerUrl.Leave += new System.EventHandler(this.textBox_Leave);
            // 
            // panelBottom
            // 
            this.panelBottom.Controls.Add(this.buttonCheck);
            this.panelBottom.Controls.Add(this.buttonApply);
            this.panelBottom.Controls.Add(this.buttonReset);
            this.panelBottom.Controls.Add(this.picQuatefenLogo);
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom.Location = new System.Drawing.Point(0, 346);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(661, 82);
            this.panelBottom.TabIndex = 1;
            // 
            // buttonCheck
            // 
            this.buttonCheck.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCheck.Enabled = false;
            this.buttonCheck.Location = new System.Drawing.Point(483, 6);
            this.buttonCheck.Name = "buttonCheck";
            this.buttonCheck.Size = new System.Drawing.Size(75, 23);
            this.buttonCheck.TabIndex = 14;
            this.buttonCheck.Text = "Check";
            this.toolTipFixWebConfig.SetToolTip(this.buttonCheck, "Checks if the valus entered are correct. If values are correctly entered, click o" +
        "n \"Apply\" after.");
            this.buttonCheck.UseVisualStyleBackColor = true;
            this.buttonCheck.Click += new System.EventHandler(this.buttonCheck_Click);
            // 
            // buttonApply
            // 
            this.buttonApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonApply.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonApply.Enabled = false;
            this.buttonApply.Location = new System.Drawing.Point(561, 6);
            this.buttonApply.Name = "buttonApply";
            this.buttonApply.Size = new System.Drawing.Size(75, 23);
            this.buttonApply.TabIndex = 11;
            this.buttonApply.Text = "Apply";
            this.toolTipFixWebConfig.SetToolTip(this.buttonApply, "Checks and applies the values entered.");
            this.buttonApply.UseVisualStyleBackColor = true;
            this.buttonApply.Click += new System.EventHandler(this.buttonApply_Click);
            // 
            // buttonReset
            // 
            this.buttonReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonReset.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonReset.Enabled = false;
            this.buttonReset.Location = new System.Drawing.Point(378, 6);
            this.buttonReset.Name = "buttonReset";
            this.buttonReset.Size = new System.Drawing.Size(75, 23);
            this.buttonReset.TabIndex = 12;
            this.buttonReset.Text = "Reset";
            this.toolTipFixWebConfig.SetToolTip(this.buttonReset, "Reset all values entered.");
            this.buttonReset.UseVisualStyleBackColor = true;
            this.buttonReset.Click += new System.EventHandler(this.buttonReset_Click);
            // 
            // picQuatefenLogo
            // 
            this.picQuatefenLogo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.picQuatefenLogo.Location = new System.Drawing.Point(536, 53);
            this.picQuatefenLogo.Margin = new System.Windows.Forms.Padding(0);
            this.picQuatefenLogo.Name = "picQuatefenLogo";
            this.picQuatefenLogo.Size = new System.Drawing.Size(100, 19);
            this.picQuatefenLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picQuatefenLogo.TabIndex = 9;
            this.picQuatefenLogo.TabStop = false;
            // 
            // panelHeader
            // 
            this.panelHeader.Controls.Add(this.labelCaution);
            this.panelHeader.Controls.Add(this.labelSubtitle);
            this.panelHeader.Controls.Add(this.labelTitle);
            this.panelHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelHeader.Location = new System.Drawing.Point(0, 0);
            this.panelHeader.Name = "panelHeader";
            this.panelHeader.Size = new System.Drawing.Size(661, 80);
            this.panelHeader.TabIndex = 0;
            // 
            // labelCaution
            // 
            this.labelCaution.AutoSize = true;
            this.labelCaution.Location = new System.Drawing.Point(25, 63);
            this.labelCaution.Name = "labelCaution";
            this.labelCaution.Size = new System.Drawing.Size(289, 13);
            this.labelCaution.TabIndex = 2;
            this.labelCaution.Text = "(Hover mouse over Labels or Text Boxes to get information.)";
            // 
            // labelSubtitle
            // 
            this.labelSubtitle.AutoSize = true;
            this.labelSubtitle.Location = new System.Drawing.Point(25, 36);
            this.labelSubtitle.Name = "labelSubtitle";
            this.labelSubtitle.Size = new System.Drawing.Size(99, 13);
            this.labelSubtitle.TabIndex = 1;
            this.labelSubtitle.Text = "Fix Web.config files";
            // 
            // labelTitle
            // 
            this.labelTitle.AutoSize = true;
            this.labelTitle.Location = new System.Drawing.Point(25, 13);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new System.Drawing.Size(35, 13);
            this.labelTitle.TabIndex = 0;
            this.labelTitle.Text = "label1";
            // 
            // toolTipFixWebConfig
            // 
            this.toolTipFixWebConfig.AutomaticDelay = 0;
            this.toolTipFixWebConfig.AutoPopDelay = 30000;
            this.toolTipFixWebConfig.InitialDelay = 0;
            this.toolTipFixWebConfig.IsBalloon = true;
            this.toolTipFixWebConfig.ReshowDelay = 0;
            this.toolTipFixWebConfig.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.toolTipFixWebConfig.ToolTipTitle = "Quatefen Appliance Management Tool";
            // 
            // timerFixWebConfig
            // 
            this.timerFixWebConfig.Interval = 10;
            this.timerFixWebConfig.Tick += new System.EventHandler(this.timerFixWebConfig_Tick);
            // 
            // FormFixWebConfig
            // 
            this.AcceptButton = this.buttonApply;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(661, 450);
            this.Controls.Add(this.panelMain);
            this.Controls.Add(this.statusStrip);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.MinimumSize = new System.Drawing.Size(420, 300);
            this.Name = "FormFixWebConfig";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FormFixEndpoints";
            this.Load += new System.EventHandler(this.FormFixWebConfig_Load);
            this.Resize += new System.EventHandler(this.FormFixWebConfig_Resize);
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.panelMain.ResumeLayout(false);
            this.panelCenter.ResumeLayout(false);
            this.groupBoxUrls.ResumeLayout(false);
            this.panelPhysicalUrls.ResumeLayout(false);
            this.panelPhysicalUrls.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxWorkspaceUrl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxGwpHybridUrl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxGwaUrl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxManagerUrl)).EndInit();
            this.groupBoxMongoDB.ResumeLayout(false);
            this.groupBoxMongoDB.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxMongo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHoverShowPassword)).EndInit();
            this.panelBottom.ResumeLayout(false);
            this.panelBottom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picQuatefenLogo)).EndInit();
            this.panelHeader.ResumeLayout(false);
            this.panelHeader.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel labelCopyright;
        private System.Windows.Forms.Panel panelMain;
        private System.Windows.Forms.Panel panelHeader;
        private System.Windows.Forms.Label labelSubtitle;
        private System.Windows.Forms.Label labelTitle;
        private System.Windows.Forms.Panel panelBottom;
        private System.Windows.Forms.PictureBox picQuatefenLogo;
        private System.Windows.Forms.Button buttonApply;
        private System.Windows.Forms.Button buttonReset;
        private System.Windows.Forms.Panel panelCenter;
        private System.Windows.Forms.GroupBox groupBoxMongoDB;
        private System.Windows.Forms.ToolTip toolTipFixWebConfig;
        private System.Windows.Forms.Button buttonCheck;
        private System.Windows.Forms.Label labelCaution;
        private System.Windows.Forms.GroupBox groupBoxUrls;
        private System.Windows.Forms.Panel panelPhysicalUrls;
        private System.Windows.Forms.PictureBox pictureBoxWorkspaceUrl;
        private System.Windows.Forms.PictureBox pictureBoxGwpHybridUrl;
        private System.Windows.Forms.PictureBox pictureBoxGwaUrl;
        private System.Windows.Forms.PictureBox pictureBoxManagerUrl;
        private System.Windows.Forms.Label labelWorkspaceUrl;
        private System.Windows.Forms.Label labelGwpHybridUrl;
        private System.Windows.Forms.Label labelGwaUrl;
        private System.Windows.Forms.Label labelManagerUrl;
        private System.Windows.Forms.TextBox textBoxWorkspaceUrl;
        private System.Windows.Forms.TextBox textBoxGwpHybridUrl;
        private System.Windows.Forms.TextBox textBoxGwaUrl;
        private System.Windows.Forms.TextBox textBoxManagerUrl;
        private System.Windows.Forms.Label labelMongoUrl;
        private System.Windows.Forms.TextBox textBoxMongoServerUrl;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBoxMongoServerUsername;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBoxMongoServerPassword;
        private System.Windows.Forms.PictureBox pictureBoxHoverShowPassword;
        private System.Windows.Forms.PictureBox pictureBoxMongo;
        private System.Windows.Forms.Timer timerFixWebConfig;
    }
}
