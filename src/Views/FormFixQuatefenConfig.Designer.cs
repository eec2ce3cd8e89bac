namespace RenneNo.Winforms.Views
{
    partial class FormFixQuatefenConfig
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
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.labelCopyright = new System.Windows.Forms.ToolStripStatusLabel();
            this.panelMain = new System.Windows.Forms.Panel();
            this.panelCenter = new System.Windows.Forms.Panel();
            this.groupBoxEmailServerType = new System.Windows.Forms.GroupBox();
            this.pictureBoxStatus = new System.Windows.Forms.PictureBox();
            this.radioButtonExchange = new System.Windows.Forms.RadioButton();
            this.radioButtonSmtp = new System.Windows.Forms.RadioButton();
            this.labelType = new System.Windows.Forms.Label();
            this.panelExchange = new System.Windows.Forms.Panel();
            this.pictureBoxHoverShowPassword_Exchange = new System.Windows.Forms.PictureBox();
            this.textBoxExchangeURL = new System.Windows.Forms.TextBox();
            this.textBoxExchangePassword = new System.Windows.Forms.TextBox();
            this.labelExchangeURL = new System.Windows.Forms.Label();
            this.labelExchangePassword = new System.Windows.Forms.Label();
            this.labelExchangeUser = new System.Windows.Forms.Label();
            this.textBoxExchangeUser = new System.Windows.Forms.TextBox();
            this.panelSmtp = new System.Windows.Forms.Panel();
            this.pictureBoxHoverShowPassword_SMTP = new System.Windows.Forms.PictureBox();
            this.comboSMTPIsSecured = new System.Windows.Forms.ComboBox();
            this.textBoxSMTPMailDisplayName = new System.Windows.Forms.TextBox();
            this.textBoxSMTPPassword = new System.Windows.Forms.TextBox();
            this.textBoxSMTPMailFrom = new System.Windows.Forms.TextBox();
            this.textBoxSMTPLoginID = new System.Windows.Forms.TextBox();
            this.textBoxSMTPPort = new System.Windows.Forms.TextBox();
            this.textBoxSMTPServer = new System.Windows.Forms.TextBox();
            this.labelSMTPMailDisplayName = new System.Windows.Forms.Label();
            this.labelSMTPPassword = new System.Windows.Forms.Label();
            this.labelSMTPISSecured = new System.Windows.Forms.Label();
            this.labelSMTPMailFrom = new System.Windows.Forms.Label();
            this.labelSMTPLoginID = new System.Windows.Forms.Label();
            this.labelSMTPPort = new System.Windows.Forms.Label();
            this.labelSMTPServer = new System.Windows.Forms.Label();
            this.panelBottom = new System.Windows.Forms.Panel();
            this.buttonCheck = new System.Windows.Forms.Button();
            this.buttonApply = new System.Windows.Forms.Button();
            this.buttonReset = new System.Windows.Forms.Button();
            this.picQuatefenLogo = new System.Windows.Forms.PictureBox();
            this.panelHeader = new System.Windows.Forms.Panel();
            this.labelCaution = new System.Windows.Forms.Label();
            this.labelSubtitle = new System.Windows.Forms.Label();
            this.labelTitle = new System.Windows.Forms.Label();
            this.toolTipFixQuatefenConfigf = new System.Windows.Forms.ToolTip(this.components);
            this.statusStrip.SuspendLayout();
            this.panelMain.SuspendLayout();
            this.panelCenter.SuspendLayout();
            this.groupBoxEmailServerType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxStatus)).BeginInit();
            this.panelExchange.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHoverShowPassword_Exchange)).BeginInit();
            this.panelSmtp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHoverShowPassword_SMTP)).BeginInit();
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
            this.panelCenter.Controls.Add(this.groupBoxEmailServerType);
            this.panelCenter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelCenter.Location = new System.Drawing.Point(0, 80);
            this.panelCenter.Name = "panelCenter";
            this.panelCenter.Size = new System.Drawing.Size(661, 266);
            this.panelCenter.TabIndex = 2;
            // 
            // groupBoxEmailServerType
            // 
            this.groupBoxEmailServerType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxEmailServerType.Controls.Add(this.pictureBoxStatus);
            this.groupBoxEmailServerType.Controls.Add(this.radioButtonExchange);
            this.groupBoxEmailServerType.Controls.Add(this.radioButtonSmtp);
            this.groupBoxEmailServerType.Controls.Add(this.labelType);
            this.groupBoxEmailServerType.Controls.Add(this.panelSmtp);
            this.groupBoxEmailServerType.Controls.Add(this.panelExchange);
            this.groupBoxEmailServerType.Location = new System.Drawing.Point(25, 11);
            this.groupBoxEmailServerType.Name = "groupBoxEmailServerType";
            this.groupBoxEmailServerType.Size = new System.Drawing.Size(611, 241);
            this.groupBoxEmailServerType.TabIndex = 0;
            this.groupBoxEmailServerType.TabStop = false;
            this.groupBoxEmailServerType.Text = "Email Server Type";
            // 
            // pictureBoxStatus
            // 
            this.pictureBoxStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBoxStatus.Location = new System.Drawing.Point(585, 29);
            this.pictureBoxStatus.Name = "pictureBoxStatus";
            this.pictureBoxStatus.Size = new System.Drawing.Size(20, 20);
            this.pictureBoxStatus.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxStatus.TabIndex = 15;
            this.pictureBoxStatus.TabStop = false;
            // 
            // radioButtonExchange
            // 
            this.radioButtonExchange.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.radioButtonExchange.AutoSize = true;
            this.radioButtonExchange.Location = new System.Drawing.Point(189, 29);
            this.radioButtonExchange.Name = "radioButtonExchange";
            this.radioButtonExchange.Size = new System.Drawing.Size(73, 17);
            this.radioButtonExchange.TabIndex = 2;
            this.radioButtonExchange.TabStop = true;
            this.radioButtonExchange.Text = "Exchange";
            this.radioButtonExchange.UseVisualStyleBackColor = true;
            this.radioButtonExchange.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // radioButtonSmtp
            // 
            this.radioButtonSmtp.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.radioButtonSmtp.AutoSize = true;
            this.radioButtonSmtp.Location = new System.Drawing.Point(117, 29);
            this.radioButtonSmtp.Name = "radioButtonSmtp";
            this.radioButtonSmtp.Size = new System.Drawing.Size(55, 17);
            this.radioButtonSmtp.TabIndex = 1;
            this.radioButtonSmtp.TabStop = true;
            this.radioButtonSmtp.Text = "SMTP";
            this.radioButtonSmtp.UseVisualStyleBackColor = true;
            this.radioButtonSmtp.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // labelType
            // 
            this.labelType.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelType.AutoSize = true;
            this.labelType.Location = new System.Drawing.Point(63, 31);
            this.labelType.Name = "labelType";
            this.labelType.Size = new System.Drawing.Size(34, 13);
            this.labelType.TabIndex = 0;
            this.labelType.Text = "Type:";
            // 
            // panelExchange
            // 
            this.panelExchange.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.panelExchange.Controls.Add(this.pictureBoxHoverShowPassword_Exchange);
            this.panelExchange.Controls.Add(this.textBoxExchangeURL);
            this.panelExchange.Controls.Add(this.textBoxExchangePassword);
            this.panelExchange.Controls.Add(this.labelExchangeURL);
            this.panelExchange.Controls.Add(this.labelExchangePassword);
            this.panelExchange.Controls.Add(this.labelExchangeUser);
            this.panelExchange.Controls.Add(this.textBoxExchangeUser);
            this.panelExchange.Location = new System.Drawing.Point(6, 52);
            this.panelExchange.Name = "panelExchange";
            this.panelExchange.Size = new System.Drawing.Size(599, 116);
            this.panelExchange.TabIndex = 14;
            this.panelExchange.TabStop = true;
            this.panelExchange.Visible = false;
            // 
            // pictureBoxHoverShowPassword_Exchange
            // 
            this.pictureBoxHoverShowPassword_Exchange.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBoxHoverShowPassword_Exchange.Location = new System.Drawing.Point(574, 76);
            this.pictureBoxHoverShowPassword_Exchange.Name = "pictureBoxHoverShowPassword_Exchange";
            this.pictureBoxHoverShowPassword_Exchange.Size = new System.Drawing.Size(17, 12);
            this.pictureBoxHoverShowPassword_Exchange.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxHoverShowPassword_Exchange.TabIndex = 33;
            this.pictureBoxHoverShowPassword_Exchange.TabStop = false;
            this.pictureBoxHoverShowPassword_Exchange.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBoxHoverShowPassword_MouseDown);
            this.pictureBoxHoverShowPassword_Exchange.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBoxHoverShowPassword_MouseUp);
            // 
            // textBoxExchangeURL
            // 
            this.textBoxExchangeURL.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxExchangeURL.Location = new System.Drawing.Point(111, 12);
            this.textBoxExchangeURL.Name = "textBoxExchangeURL";
            this.textBoxExchangeURL.Size = new System.Drawing.Size(485, 20);
            this.textBoxExchangeURL.TabIndex = 14;
            this.textBoxExchangeURL.Tag = "Enter Exchange URL";
            this.textBoxExchangeURL.Text = "Enter Exchange URL";
            this.textBoxExchangeURL.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            this.textBoxExchangeURL.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBoxExchangeURL.Leave += new System.EventHandler(this.textBox_Leave);
            // 
            // textBoxExchangePassword
            // 
            this.textBoxExchangePassword.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxExchangePassword.Location = new System.Drawing.Point(111, 72);
            this.textBoxExchangePassword.Name = "textBoxExchangePassword";
            this.textBoxExchangePassword.Size = new System.Drawing.Size(485, 20);
            this.textBoxExchangePassword.TabIndex = 16;
            this.textBoxExchangePassword.Tag = "Enter Password for your Exchange Account";
            this.textBoxExchangePassword.Text = "Enter Password for your Exchange Account";
            this.textBoxExchangePassword.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            this.textBoxExchangePassword.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBoxExchangePassword.Leave += new System.EventHandler(this.textBox_Leave);
            // 
            // labelExchangeURL
            // 
            this.labelExchangeURL.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelExchangeURL.AutoSize = true;
            this.labelExchangeURL.Location = new System.Drawing.Point(60, 15);
            this.labelExchangeURL.Name = "labelExchangeURL";
            this.labelExchangeURL.Size = new System.Drawing.Size(32, 13);
            this.labelExchangeURL.TabIndex = 19;
            this.labelExchangeURL.Text = "URL:";
            this.labelExchangeURL.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // labelExchangePassword
            // 
            this.labelExchangePassword.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelExchangePassword.AutoSize = true;
            this.labelExchangePassword.Location = new System.Drawing.Point(36, 75);
            this.labelExchangePassword.Name = "labelExchangePassword";
            this.labelExchangePassword.Size = new System.Drawing.Size(56, 13);
            this.labelExchangePassword.TabIndex = 23;
            this.labelExchangePassword.Text = "Password:";
            this.labelExchangePassword.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // labelExchangeUser
            // 
            this.labelExchangeUser.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelExchangeUser.AutoSize = true;
            this.labelExchangeUser.Location = new System.Drawing.Point(60, 45);
            this.labelExchangeUser.Name = "labelExchangeUser";
            this.labelExchangeUser.Size = new System.Drawing.Size(32, 13);
            this.labelExchangeUser.TabIndex = 20;
            this.labelExchangeUser.Text = "User:";
            this.labelExchangeUser.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // textBoxExchangeUser
            // 
            this.textBoxExchangeUser.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxExchangeUser.Location = new System.Drawing.Point(111, 42);
            this.textBoxExchangeUser.Name = "textBoxExchangeUser";
            this.textBoxExchangeUser.Size = new System.Drawing.Size(485, 20);
            this.textBoxExchangeUser.TabIndex = 15;
            this.textBoxExchangeUser.Tag = "Enter Username of your Exchange Account";
            this.textBoxExchangeUser.Text = "Enter Username of your Exchange Account";
            this.textBoxExchangeUser.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            this.textBoxExchangeUser.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBoxExchangeUser.Leave += new System.EventHandler(this.textBox_Leave);
            // 
            // panelSmtp
            // 
            this.panelSmtp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.panelSmtp.AutoScroll = true;
            this.panelSmtp.Controls.Add(this.pictureBoxHoverShowPassword_SMTP);
            this.panelSmtp.Controls.Add(this.comboSMTPIsSecured);
            this.panelSmtp.Controls.Add(this.textBoxSMTPMailDisplayName);
            this.panelSmtp.Controls.Add(this.textBoxSMTPPassword);
            this.panelSmtp.Controls.Add(this.textBoxSMTPMailFrom);
            this.panelSmtp.Controls.Add(this.textBoxSMTPLoginID);
            this.panelSmtp.Controls.Add(this.textBoxSMTPPort);
            this.panelSmtp.Controls.Add(this.textBoxSMTPServer);
            this.panelSmtp.Controls.Add(this.labelSMTPMailDisplayName);
            this.panelSmtp.Controls.Add(this.labelSMTPPassword);
            this.panelSmtp.Controls.Add(this.labelSMTPISSecured);
            this.panelSmtp.Controls.Add(this.labelSMTPMailFrom);
            this.panelSmtp.Controls.Add(this.labelSMTPLoginID);
            this.panelSmtp.Controls.Add(this.labelSMTPPort);
            this.panelSmtp.Controls.Add(this.labelSMTPServer);
            this.panelSmtp.Location = new System.Drawing.Point(6, 52);
            this.panelSmtp.Name = "panelSmtp";
            this.panelSmtp.Size = new System.Drawing.Size(599, 161);
            this.panelSmtp.TabIndex = 3;
            // 
            // pictureBoxHoverShowPassword_SMTP
            // 
            this.pictureBoxHoverShowPassword_SMTP.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBoxHoverShowPassword_SMTP.Location = new System.Drawing.Point(575, 90);
            this.pictureBoxHoverShowPassword_SMTP.Name = "pictureBoxHoverShowPassword_SMTP";
            this.pictureBoxHoverShowPassword_SMTP.Size = new System.Drawing.Size(17, 12);
            this.pictureBoxHoverShowPassword_SMTP.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxHoverShowPassword_SMTP.TabIndex = 47;
            this.pictureBoxHoverShowPassword_SMTP.TabStop = false;
            this.pictureBoxHoverShowPassword_SMTP.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBoxHoverShowPassword_MouseDown);
            this.pictureBoxHoverShowPassword_SMTP.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBoxHoverShowPassword_MouseUp);
            // 
            // comboSMTPIsSecured
            // 
            this.comboSMTPIsSecured.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.comboSMTPIsSecured.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboSMTPIsSecured.FormattingEnabled = true;
            this.comboSMTPIsSecured.IntegralHeight = false;
            this.comboSMTPIsSecured.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.comboSMTPIsSecured.Location = new System.Drawing.Point(387, 54);
            this.comboSMTPIsSecured.Name = "comboSMTPIsSecured";
            this.comboSMTPIsSecured.Size = new System.Drawing.Size(85, 21);
            this.comboSMTPIsSecured.TabIndex = 35;
            this.comboSMTPIsSecured.SelectedIndexChanged += new System.EventHandler(this.comboSMTPIsSecured_SelectedIndexChanged);
            // 
            // textBoxSMTPMailDisplayName
            // 
            this.textBoxSMTPMailDisplayName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxSMTPMailDisplayName.Location = new System.Drawing.Point(387, 118);
            this.textBoxSMTPMailDisplayName.Name = "textBoxSMTPMailDisplayName";
            this.textBoxSMTPMailDisplayName.Size = new System.Drawing.Size(209, 20);
            this.textBoxSMTPMailDisplayName.TabIndex = 39;
            this.textBoxSMTPMailDisplayName.Tag = "Display Name to use when sending e-mails";
            this.textBoxSMTPMailDisplayName.Text = "Display Name to use when sending e-mails";
            this.textBoxSMTPMailDisplayName.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            this.textBoxSMTPMailDisplayName.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBoxSMTPMailDisplayName.Leave += new System.EventHandler(this.textBox_Leave);
            // 
            // textBoxSMTPPassword
            // 
            this.textBoxSMTPPassword.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxSMTPPassword.Location = new System.Drawing.Point(387, 86);
            this.textBoxSMTPPassword.Name = "textBoxSMTPPassword";
            this.textBoxSMTPPassword.Size = new System.Drawing.Size(209, 20);
            this.textBoxSMTPPassword.TabIndex = 37;
            this.textBoxSMTPPassword.Tag = "Password for SMTP Login ID";
            this.textBoxSMTPPassword.Text = "Password for SMTP Login ID";
            this.textBoxSMTPPassword.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            this.textBoxSMTPPassword.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBoxSMTPPassword.Leave += new System.EventHandler(this.textBox_Leave);
            // 
            // textBoxSMTPMailFrom
            // 
            this.textBoxSMTPMailFrom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxSMTPMailFrom.Location = new System.Drawing.Point(111, 118);
            this.textBoxSMTPMailFrom.Name = "textBoxSMTPMailFrom";
            this.textBoxSMTPMailFrom.Size = new System.Drawing.Size(138, 20);
            this.textBoxSMTPMailFrom.TabIndex = 38;
            this.textBoxSMTPMailFrom.Tag = "Send e-mails from";
            this.textBoxSMTPMailFrom.Text = "Send e-mails from";
            this.textBoxSMTPMailFrom.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            this.textBoxSMTPMailFrom.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBoxSMTPMailFrom.Leave += new System.EventHandler(this.textBox_Leave);
            // 
            // textBoxSMTPLoginID
            // 
            this.textBoxSMTPLoginID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxSMTPLoginID.Location = new System.Drawing.Point(111, 86);
            this.textBoxSMTPLoginID.Name = "textBoxSMTPLoginID";
            this.textBoxSMTPLoginID.Size = new System.Drawing.Size(167, 20);
            this.textBoxSMTPLoginID.TabIndex = 36;
            this.textBoxSMTPLoginID.Tag = "Enter SMTP Login ID";
            this.textBoxSMTPLoginID.Text = "Enter SMTP Login ID";
            this.textBoxSMTPLoginID.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            this.textBoxSMTPLoginID.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBoxSMTPLoginID.Leave += new System.EventHandler(this.textBox_Leave);
            // 
            // textBoxSMTPPort
            // 
            this.textBoxSMTPPort.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxSMTPPort.Location = new System.Drawing.Point(111, 54);
            this.textBoxSMTPPort.MaxLength = 5;
            this.textBoxSMTPPort.Name = "textBoxSMTPPort";
            this.textBoxSMTPPort.Size = new System.Drawing.Size(100, 20);
            this.textBoxSMTPPort.TabIndex = 34;
            this.textBoxSMTPPort.Tag = "Port Number";
            this.textBoxSMTPPort.Text = "Port Number";
            this.textBoxSMTPPort.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            this.textBoxSMTPPort.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBoxSMTPPort.Leave += new System.EventHandler(this.textBox_Leave);
            // 
            // textBoxSMTPServer
            // 
            this.textBoxSMTPServer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxSMTPServer.Location = new System.Drawing.Point(111, 22);
            this.textBoxSMTPServer.Name = "textBoxSMTPServer";
            this.textBoxSMTPServer.Size = new System.Drawing.Size(485, 20);
            this.textBoxSMTPServer.TabIndex = 33;
            this.textBoxSMTPServer.Tag = "Enter SMTP Server URL";
            this.textBoxSMTPServer.Text = "Enter SMTP Server URL";
            this.textBoxSMTPServer.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            this.textBoxSMTPServer.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBoxSMTPServer.Leave += new System.EventHandler(this.textBox_Leave);
            // 
            // labelSMTPMailDisplayName
            // 
            this.labelSMTPMailDisplayName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelSMTPMailDisplayName.AutoSize = true;
            this.labelSMTPMailDisplayName.Location = new System.Drawing.Point(255, 121);
            this.labelSMTPMailDisplayName.Name = "labelSMTPMailDisplayName";
            this.labelSMTPMailDisplayName.Size = new System.Drawing.Size(120, 13);
            this.labelSMTPMailDisplayName.TabIndex = 46;
            this.labelSMTPMailDisplayName.Text = "Mail from Display Name:";
            this.labelSMTPMailDisplayName.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // labelSMTPPassword
            // 
            this.labelSMTPPassword.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelSMTPPassword.AutoSize = true;
            this.labelSMTPPassword.Location = new System.Drawing.Point(286, 89);
            this.labelSMTPPassword.Name = "labelSMTPPassword";
            this.labelSMTPPassword.Size = new System.Drawing.Size(89, 13);
            this.labelSMTPPassword.TabIndex = 45;
            this.labelSMTPPassword.Text = "SMTP Password:";
            this.labelSMTPPassword.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // labelSMTPISSecured
            // 
            this.labelSMTPISSecured.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelSMTPISSecured.AutoSize = true;
            this.labelSMTPISSecured.Location = new System.Drawing.Point(292, 57);
            this.labelSMTPISSecured.Name = "labelSMTPISSecured";
            this.labelSMTPISSecured.Size = new System.Drawing.Size(83, 13);
            this.labelSMTPISSecured.TabIndex = 44;
            this.labelSMTPISSecured.Text = "SMTP Secured:";
            this.labelSMTPISSecured.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // labelSMTPMailFrom
            // 
            this.labelSMTPMailFrom.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelSMTPMailFrom.AutoSize = true;
            this.labelSMTPMailFrom.Location = new System.Drawing.Point(36, 121);
            this.labelSMTPMailFrom.Name = "labelSMTPMailFrom";
            this.labelSMTPMailFrom.Size = new System.Drawing.Size(55, 13);
            this.labelSMTPMailFrom.TabIndex = 43;
            this.labelSMTPMailFrom.Text = "Mail From:";
            this.labelSMTPMailFrom.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // labelSMTPLoginID
            // 
            this.labelSMTPLoginID.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelSMTPLoginID.AutoSize = true;
            this.labelSMTPLoginID.Location = new System.Drawing.Point(9, 89);
            this.labelSMTPLoginID.Name = "labelSMTPLoginID";
            this.labelSMTPLoginID.Size = new System.Drawing.Size(83, 13);
            this.labelSMTPLoginID.TabIndex = 42;
            this.labelSMTPLoginID.Text = "SMTP Login ID:";
            this.labelSMTPLoginID.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // labelSMTPPort
            // 
            this.labelSMTPPort.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelSMTPPort.AutoSize = true;
            this.labelSMTPPort.Location = new System.Drawing.Point(30, 57);
            this.labelSMTPPort.Name = "labelSMTPPort";
            this.labelSMTPPort.Size = new System.Drawing.Size(62, 13);
            this.labelSMTPPort.TabIndex = 41;
            this.labelSMTPPort.Text = "SMTP Port:";
            this.labelSMTPPort.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // labelSMTPServer
            // 
            this.labelSMTPServer.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelSMTPServer.AutoSize = true;
            this.labelSMTPServer.Location = new System.Drawing.Point(18, 25);
            this.labelSMTPServer.Name = "labelSMTPServer";
            this.labelSMTPServer.Size = new System.Drawing.Size(74, 13);
            this.labelSMTPServer.TabIndex = 40;
            this.labelSMTPServer.Text = "SMTP Server:";
            this.labelSMTPServer.TextAlign = System.Drawing.ContentAlignment.TopCenter;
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
            this.toolTipFixQuatefenConfigf.SetToolTip(this.buttonCheck, "Checks if the valus entered are correct. If values are correctly entered, click on \"Apply\" after.");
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
            this.toolTipFixQuatefenConfigf.SetToolTip(this.buttonApply, "Checks and applies the values entered.");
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
            this.toolTipFixQuatefenConfigf.SetToolTip(this.buttonReset, "Reset all values entered.");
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
            this.labelSubtitle.Size = new System.Drawing.Size(115, 13);
            this.labelSubtitle.TabIndex = 1;
            this.labelSubtitle.Text = "Fix QuatefenConfig.xml";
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
            // toolTipFixQuatefenConfigf
            // 
            this.toolTipFixQuatefenConfigf.AutomaticDelay = 0;
            this.toolTipFixQuatefenConfigf.AutoPopDelay = 30000;
            this.toolTipFixQuatefenConfigf.InitialDelay = 0;
            this.toolTipFixQuatefenConfigf.IsBalloon = true;
            this.toolTipFixQuatefenConfigf.ReshowDelay = 0;
            this.toolTipFixQuatefenConfigf.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.toolTipFixQuatefenConfigf.ToolTipTitle = "Quatefen Appliance Management Tool";
            // 
            // FormFixQuatefenConfig
            // 
            this.AcceptButton = this.buttonApply;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(661, 450);
            this.Controls.Add(this.panelMain);
            this.Controls.Add(this.statusStrip);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.MinimumSize = new System.Drawing.Size(420, 300);
            this.Name = "FormFixQuatefenConfig";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FormFixQuatefenConfig";
            this.Load += new System.EventHandler(this.FormFixEndpoints_Load);
            this.Resize += new System.EventHandler(this.FormFixEndpoints_Resize);
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.panelMain.ResumeLayout(false);
            this.panelCenter.ResumeLayout(false);
            this.groupBoxEmailServerType.ResumeLayout(false);
            this.groupBoxEmailServerType.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxStatus)).EndInit();
            this.panelExchange.ResumeLayout(false);
            this.panelExchange.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHoverShowPassword_Exchange)).EndInit();
            this.panelSmtp.ResumeLayout(false);
            this.panelSmtp.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHoverShowPassword_SMTP)).EndInit();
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
        private System.Windows.Forms.GroupBox groupBoxEmailServerType;
        private System.Windows.Forms.ToolTip toolTipFixQuatefenConfigf;
        private System.Windows.Forms.Button buttonCheck;
        private System.Windows.Forms.Label labelCaution;
        private System.Windows.Forms.RadioButton radioButtonExchange;
        private System.Windows.Forms.RadioButton radioButtonSmtp;
        private System.Windows.Forms.Panel panelExchange;
        private System.Windows.Forms.PictureBox pictureBoxHoverShowPassword_Exchange;
        private System.Windows.Forms.TextBox textBoxExchangeURL;
        private System.Windows.Forms.TextBox textBoxExchangePassword;
        private System.Windows.Forms.TextBox textBoxExchangeUser;
        private System.Windows.Forms.Panel panelSmtp;
        private System.Windows.Forms.PictureBox pictureBoxHoverShowPassword_SMTP;
        private System.Windows.Forms.ComboBox comboSMTPIsSecured;
        private System.Windows.Forms.TextBox textBoxSMTPMailDisplayName;
        private System.Windows.Forms.TextBox textBoxSMTPPassword;
        private System.Windows.Forms.TextBox textBoxSMTPMailFrom;
        private System.Windows.Forms.TextBox textBoxSMTPLoginID;
        private System.Windows.Forms.TextBox textBoxSMTPPort;
        private System.Windows.Forms.TextBox textBoxSMTPServer;
        private System.Windows.Forms.Label labelSMTPMailDisplayName;
        private System.Windows.Forms.Label labelSMTPPassword;
        private System.Windows.Forms.Label labelSMTPISSecured;
        private System.Windows.Forms.Label labelSMTPMailFrom;
        private System.Windows.Forms.Label labelSMTPLoginID;
        private System.Windows.Forms.Label labelSMTPPort;
        private System.Windows.Forms.Label labelSMTPServer;
        private System.Windows.Forms.Label labelType;
        private System.Windows.Forms.Label labelExchangeURL;
        private System.Windows.Forms.Label labelExchangePassword;
        private System.Windows.Forms.Label labelExchangeUser;
        private System.Windows.Forms.PictureBox pictureBoxStatus;
    }
}
