namespace RenneNo.Winforms.Views
{
    partial class FormAddNewSite_Certificate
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
            this.panelCenter = new System.Windows.Forms.Panel();
            this.panelInput = new System.Windows.Forms.Panel();
            this.checkBoxEmailServer = new System.Windows.Forms.CheckBox();
            this.groupBoxEmailServer = new System.Windows.Forms.GroupBox();
            this.labelEmailServerType = new System.Windows.Forms.Label();
            this.radioButtonSMTP = new System.Windows.Forms.RadioButton();
            this.radioButtonExchange = new System.Windows.Forms.RadioButton();
            this.panelSMTP = new System.Windows.Forms.Panel();
            this.labelSMTPMailFrom = new System.Windows.Forms.Label();
            this.labelSMTPPort = new System.Windows.Forms.Label();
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
            this.labelSMTPLoginID = new System.Windows.Forms.Label();
            this.labelSMTPServer = new System.Windows.Forms.Label();
            this.panelExchange = new System.Windows.Forms.Panel();
            this.pictureBoxHoverShowPassword_Exchange = new System.Windows.Forms.PictureBox();
            this.textBoxExchangeURL = new System.Windows.Forms.TextBox();
            this.textBoxExchangePassword = new System.Windows.Forms.TextBox();
            this.labelExchangeURL = new System.Windows.Forms.Label();
            this.labelExchangePassword = new System.Windows.Forms.Label();
            this.labelExchangeUser = new System.Windows.Forms.Label();
            this.textBoxExchangeUser = new System.Windows.Forms.TextBox();
            this.checkBoxCertificateFile = new System.Windows.Forms.CheckBox();
            this.groupBoxCertificate = new System.Windows.Forms.GroupBox();
            this.pictureBoxHoverShowPassword_Certificate = new System.Windows.Forms.PictureBox();
            this.buttonOpenCertificateDialog = new System.Windows.Forms.Button();
            this.textBoxCertificatePassword = new System.Windows.Forms.TextBox();
            this.textBoxCertificateFile = new System.Windows.Forms.TextBox();
            this.labelCertificatePassword = new System.Windows.Forms.Label();
            this.labelCertificateFile = new System.Windows.Forms.Label();
            this.panelButtons = new System.Windows.Forms.Panel();
            this.buttonBack = new System.Windows.Forms.Button();
            this.buttonNext = new System.Windows.Forms.Button();
            this.buttonReset = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.panelProgress = new System.Windows.Forms.Panel();
            this.pictureProgressStatus = new System.Windows.Forms.PictureBox();
            this.pictureHoverConfirmStatus = new System.Windows.Forms.PictureBox();
            this.pictureCertificateStatus = new System.Windows.Forms.PictureBox();
            this.pictureHoverConfigureSiteStatus = new System.Windows.Forms.PictureBox();
            this.labelProgress = new System.Windows.Forms.Label();
            this.pictureProgressIcon = new System.Windows.Forms.PictureBox();
            this.labelHoverConfirm = new System.Windows.Forms.Label();
            this.labelCertifcate = new System.Windows.Forms.Label();
            this.labelHoverConfigureSite = new System.Windows.Forms.Label();
            this.pictureHoverConfirmIcon = new System.Windows.Forms.PictureBox();
            this.pictureCertificateIcon = new System.Windows.Forms.PictureBox();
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
            this.toolTipCertificate = new System.Windows.Forms.ToolTip(this.components);
            this.checkBoxCertificateStore = new System.Windows.Forms.CheckBox();
            this.labelCertifcatesStore = new System.Windows.Forms.Label();
            this.comboBoxCertificates = new System.Windows.Forms.ComboBox();
            this.panelMain.SuspendLayout();
            this.panelCenter.SuspendLayout();
            this.panelInput.SuspendLayout();
            this.groupBoxEmailServer.SuspendLayout();
            this.panelSMTP.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHoverShowPassword_SMTP)).BeginInit();
            this.panelExchange.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHoverShowPassword_Exchange)).BeginInit();
            this.groupBoxCertificate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHoverShowPassword_Certificate)).BeginInit();
            this.panelButtons.SuspendLayout();
            this.panelProgress.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureProgressStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureHoverConfirmStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureCertificateStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureHoverConfigureSiteStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureProgressIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureHoverConfirmIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureCertificateIcon)).BeginInit();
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
            this.panelInput.Controls.Add(this.checkBoxCertificateStore);
            this.panelInput.Controls.Add(this.checkBoxEmailServer);
            this.panelInput.Controls.Add(this.groupBoxEmailServer);
            this.panelInput.Controls.Add(this.checkBoxCertificateFile);
            this.panelInput.Controls.Add(this.groupBoxCertificate);
            this.panelInput.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelInput.Location = new System.Drawing.Point(0, 148);
            this.panelInput.Name = "panelInput";
            this.panelInput.Size = new System.Drawing.Size(734, 328);
            this.panelInput.TabIndex = 9577;
            this.panelInput.TabStop = true;
            // 
            // checkBoxEmailServer
            // 
            this.checkBoxEmailServer.AutoSize = true;
            this.checkBoxEmailServer.Location = new System.Drawing.Point(56, 139);
            this.checkBoxEmailServer.Name = "checkBoxEmailServer";
            this.checkBoxEmailServer.Size = new System.Drawing.Size(85, 17);
            this.checkBoxEmailServer.TabIndex = 36;
            this.checkBoxEmailServer.Text = "Email Server";
            this.checkBoxEmailServer.UseVisualStyleBackColor = true;
            this.checkBoxEmailServer.CheckedChanged += new System.EventHandler(this.checkBoxEmailServer_CheckedChanged);
            // 
            // groupBoxEmailServer
            // 
            this.groupBoxEmailServer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxEmailServer.Controls.Add(this.labelEmailServerType);
            this.groupBoxEmailServer.Controls.Add(this.radioButtonSMTP);
            this.groupBoxEmailServer.Controls.Add(this.radioButtonExchange);
            this.groupBoxEmailServer.Controls.Add(this.panelSMTP);
            this.groupBoxEmailServer.Controls.Add(this.panelExchange);
            this.groupBoxEmailServer.Enabled = false;
            this.groupBoxEmailServer.Location = new System.Drawing.Point(52, 142);
            this.groupBoxEmailServer.Name = "groupBoxEmailServer";
            this.groupBoxEmailServer.Size = new System.Drawing.Size(641, 165);
            this.groupBoxEmailServer.TabIndex = 35;
            this.groupBoxEmailServer.TabStop = false;
            // 
            // labelEmailServerType
            // 
            this.labelEmailServerType.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelEmailServerType.AutoSize = true;
            this.labelEmailServerType.Location = new System.Drawing.Point(22, 27);
            this.labelEmailServerType.Name = "labelEmailServerType";
            this.labelEmailServerType.Size = new System.Drawing.Size(96, 13);
            this.labelEmailServerType.TabIndex = 36;
            this.labelEmailServerType.Text = "Email Server Type:";
            this.labelEmailServerType.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // radioButtonSMTP
            // 
            this.radioButtonSMTP.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.radioButtonSMTP.AutoSize = true;
            this.radioButtonSMTP.Checked = true;
            this.radioButtonSMTP.Location = new System.Drawing.Point(136, 25);
            this.radioButtonSMTP.Name = "radioButtonSMTP";
            this.radioButtonSMTP.Size = new System.Drawing.Size(55, 17);
            this.radioButtonSMTP.TabIndex = 34;
            this.radioButtonSMTP.TabStop = true;
            this.radioButtonSMTP.Text = "SMTP";
            this.radioButtonSMTP.UseVisualStyleBackColor = true;
            this.radioButtonSMTP.CheckedChanged += new System.EventHandler(this.radioButtonEmail_CheckedChange);
            // 
            // radioButtonExchange
            // 
            this.radioButtonExchange.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.radioButtonExchange.AutoSize = true;
            this.radioButtonExchange.Location = new System.Drawing.Point(232, 25);
            this.radioButtonExchange.Name = "radioButtonExchange";
            this.radioButtonExchange.Size = new System.Drawing.Size(73, 17);
            this.radioButtonExchange.TabIndex = 35;
            this.radioButtonExchange.Text = "Exchange";
            this.radioButtonExchange.UseVisualStyleBackColor = true;
            this.radioButtonExchange.CheckedChanged += new System.EventHandler(this.radioButtonEmail_CheckedChange);
            // 
            // panelSMTP
            // 
            this.panelSMTP.Controls.Add(this.labelSMTPMailFrom);
            this.panelSMTP.Controls.Add(this.labelSMTPPort);
            this.panelSMTP.Controls.Add(this.pictureBoxHoverShowPassword_SMTP);
            this.panelSMTP.Controls.Add(this.comboSMTPIsSecured);
            this.panelSMTP.Controls.Add(this.textBoxSMTPMailDisplayName);
            this.panelSMTP.Controls.Add(this.textBoxSMTPPassword);
            this.panelSMTP.Controls.Add(this.textBoxSMTPMailFrom);
            this.panelSMTP.Controls.Add(this.textBoxSMTPLoginID);
            this.panelSMTP.Controls.Add(this.textBoxSMTPPort);
            this.panelSMTP.Controls.Add(this.textBoxSMTPServer);
            this.panelSMTP.Controls.Add(this.labelSMTPMailDisplayName);
            this.panelSMTP.Controls.Add(this.labelSMTPPassword);
            this.panelSMTP.Controls.Add(this.labelSMTPISSecured);
            this.panelSMTP.Controls.Add(this.labelSMTPLoginID);
            this.panelSMTP.Controls.Add(this.labelSMTPServer);
            this.panelSMTP.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelSMTP.Location = new System.Drawing.Point(3, -61);
            this.panelSMTP.Name = "panelSMTP";
            this.panelSMTP.Size = new System.Drawing.Size(635, 118);
            this.panelSMTP.TabIndex = 37;
            this.panelSMTP.TabStop = true;
            // 
            // labelSMTPMailFrom
            // 
            this.labelSMTPMailFrom.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelSMTPMailFrom.AutoSize = true;
            this.labelSMTPMailFrom.Location = new System.Drawing.Point(60, 91);
            this.labelSMTPMailFrom.Name = "labelSMTPMailFrom";
            this.labelSMTPMailFrom.Size = new System.Drawing.Size(55, 13);
            this.labelSMTPMailFrom.TabIndex = 17;
            this.labelSMTPMailFrom.Text = "Mail From:";
            this.labelSMTPMailFrom.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // labelSMTPPort
            // 
            this.labelSMTPPort.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelSMTPPort.AutoSize = true;
            this.labelSMTPPort.Location = new System.Drawing.Point(54, 39);
            this.labelSMTPPort.Name = "labelSMTPPort";
            this.labelSMTPPort.Size = new System.Drawing.Size(62, 13);
            this.labelSMTPPort.TabIndex = 15;
            this.labelSMTPPort.Text = "SMTP Port:";
            this.labelSMTPPort.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // pictureBoxHoverShowPassword_SMTP
            // 
            this.pictureBoxHoverShowPassword_SMTP.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.pictureBoxHoverShowPassword_SMTP.BackColor = System.Drawing.SystemColors.ControlLight;
            this.pictureBoxHoverShowPassword_SMTP.Location = new System.Drawing.Point(594, 66);
            this.pictureBoxHoverShowPassword_SMTP.Name = "pictureBoxHoverShowPassword_SMTP";
            this.pictureBoxHoverShowPassword_SMTP.Size = new System.Drawing.Size(17, 12);
            this.pictureBoxHoverShowPassword_SMTP.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxHoverShowPassword_SMTP.TabIndex = 32;
            this.pictureBoxHoverShowPassword_SMTP.TabStop = false;
            this.pictureBoxHoverShowPassword_SMTP.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBoxHoverShowPassword_MouseDown);
            this.pictureBoxHoverShowPassword_SMTP.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBoxHoverShowPassword_MouseUp);
            // 
            // comboSMTPIsSecured
            // 
            this.comboSMTPIsSecured.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.comboSMTPIsSecured.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboSMTPIsSecured.FormattingEnabled = true;
            this.comboSMTPIsSecured.IntegralHeight = false;
            this.comboSMTPIsSecured.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.comboSMTPIsSecured.Location = new System.Drawing.Point(408, 36);
            this.comboSMTPIsSecured.Name = "comboSMTPIsSecured";
            this.comboSMTPIsSecured.Size = new System.Drawing.Size(61, 21);
            this.comboSMTPIsSecured.TabIndex = 8;
            this.comboSMTPIsSecured.SelectedIndexChanged += new System.EventHandler(this.comboSMTPIsSecured_SelectedIndexChanged);
            // 
            // textBoxSMTPMailDisplayName
            // 
            this.textBoxSMTPMailDisplayName.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.textBoxSMTPMailDisplayName.Location = new System.Drawing.Point(408, 88);
            this.textBoxSMTPMailDisplayName.Name = "textBoxSMTPMailDisplayName";
            this.textBoxSMTPMailDisplayName.Size = new System.Drawing.Size(209, 20);
            this.textBoxSMTPMailDisplayName.TabIndex = 12;
            this.textBoxSMTPMailDisplayName.Tag = "Display Name to use when sending e-mails";
            this.textBoxSMTPMailDisplayName.Text = "Display Name to use when sending e-mails";
            this.textBoxSMTPMailDisplayName.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            this.textBoxSMTPMailDisplayName.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBoxSMTPMailDisplayName.Leave += new System.EventHandler(this.textBox_Leave);
            // 
            // textBoxSMTPPassword
            // 
            this.textBoxSMTPPassword.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.textBoxSMTPPassword.Location = new System.Drawing.Point(408, 62);
            this.textBoxSMTPPassword.Name = "textBoxSMTPPassword";
            this.textBoxSMTPPassword.Size = new System.Drawing.Size(209, 20);
            this.textBoxSMTPPassword.TabIndex = 10;
            this.textBoxSMTPPassword.Tag = "Password for SMTP Login ID";
            this.textBoxSMTPPassword.Text = "Password for SMTP Login ID";
            this.textBoxSMTPPassword.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            this.textBoxSMTPPassword.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBoxSMTPPassword.Leave += new System.EventHandler(this.textBox_Leave);
            // 
            // textBoxSMTPMailFrom
            // 
            this.textBoxSMTPMailFrom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxSMTPMailFrom.Location = new System.Drawing.Point(132, 88);
            this.textBoxSMTPMailFrom.Name = "textBoxSMTPMailFrom";
            this.textBoxSMTPMailFrom.Size = new System.Drawing.Size(115, 20);
            this.textBoxSMTPMailFrom.TabIndex = 11;
            this.textBoxSMTPMailFrom.Tag = "Send e-mails from";
            this.textBoxSMTPMailFrom.Text = "Send e-mails from";
            this.textBoxSMTPMailFrom.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            this.textBoxSMTPMailFrom.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBoxSMTPMailFrom.Leave += new System.EventHandler(this.textBox_Leave);
            // 
            // textBoxSMTPLoginID
            // 
            this.textBoxSMTPLoginID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxSMTPLoginID.Location = new System.Drawing.Point(132, 62);
            this.textBoxSMTPLoginID.Name = "textBoxSMTPLoginID";
            this.textBoxSMTPLoginID.Size = new System.Drawing.Size(167, 20);
            this.textBoxSMTPLoginID.TabIndex = 9;
            this.textBoxSMTPLoginID.Tag = "Enter SMTP Login ID";
            this.textBoxSMTPLoginID.Text = "Enter SMTP Login ID";
            this.textBoxSMTPLoginID.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            this.textBoxSMTPLoginID.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBoxSMTPLoginID.Leave += new System.EventHandler(this.textBox_Leave);
            // 
            // textBoxSMTPPort
            // 
            this.textBoxSMTPPort.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxSMTPPort.Location = new System.Drawing.Point(132, 36);
            this.textBoxSMTPPort.MaxLength = 5;
            this.textBoxSMTPPort.Name = "textBoxSMTPPort";
            this.textBoxSMTPPort.Size = new System.Drawing.Size(100, 20);
            this.textBoxSMTPPort.TabIndex = 7;
            this.textBoxSMTPPort.Tag = "Port Number";
            this.textBoxSMTPPort.Text = "Port Number";
            this.textBoxSMTPPort.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            this.textBoxSMTPPort.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBoxSMTPPort.Leave += new System.EventHandler(this.textBox_Leave);
            // 
            // textBoxSMTPServer
            // 
            this.textBoxSMTPServer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxSMTPServer.Location = new System.Drawing.Point(132, 10);
            this.textBoxSMTPServer.Name = "textBoxSMTPServer";
            this.textBoxSMTPServer.Size = new System.Drawing.Size(485, 20);
            this.textBoxSMTPServer.TabIndex = 6;
            this.textBoxSMTPServer.Tag = "Enter SMTP Server URL";
            this.textBoxSMTPServer.Text = "Enter SMTP Server URL";
            this.textBoxSMTPServer.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            this.textBoxSMTPServer.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBoxSMTPServer.Leave += new System.EventHandler(this.textBox_Leave);
            // 
            // labelSMTPMailDisplayName
            // 
            this.labelSMTPMailDisplayName.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelSMTPMailDisplayName.AutoSize = true;
            this.labelSMTPMailDisplayName.Location = new System.Drawing.Point(276, 91);
            this.labelSMTPMailDisplayName.Name = "labelSMTPMailDisplayName";
            this.labelSMTPMailDisplayName.Size = new System.Drawing.Size(120, 13);
            this.labelSMTPMailDisplayName.TabIndex = 20;
            this.labelSMTPMailDisplayName.Text = "Mail from Display Name:";
            this.labelSMTPMailDisplayName.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // labelSMTPPassword
            // 
            this.labelSMTPPassword.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelSMTPPassword.AutoSize = true;
            this.labelSMTPPassword.Location = new System.Drawing.Point(307, 65);
            this.labelSMTPPassword.Name = "labelSMTPPassword";
            this.labelSMTPPassword.Size = new System.Drawing.Size(89, 13);
            this.labelSMTPPassword.TabIndex = 19;
            this.labelSMTPPassword.Text = "SMTP Password:";
            this.labelSMTPPassword.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // labelSMTPISSecured
            // 
            this.labelSMTPISSecured.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelSMTPISSecured.AutoSize = true;
            this.labelSMTPISSecured.Location = new System.Drawing.Point(312, 39);
            this.labelSMTPISSecured.Name = "labelSMTPISSecured";
            this.labelSMTPISSecured.Size = new System.Drawing.Size(83, 13);
            this.labelSMTPISSecured.TabIndex = 18;
            this.labelSMTPISSecured.Text = "SMTP Secured:";
            this.labelSMTPISSecured.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // labelSMTPLoginID
            // 
            this.labelSMTPLoginID.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelSMTPLoginID.AutoSize = true;
            this.labelSMTPLoginID.Location = new System.Drawing.Point(35, 65);
            this.labelSMTPLoginID.Name = "labelSMTPLoginID";
            this.labelSMTPLoginID.Size = new System.Drawing.Size(83, 13);
            this.labelSMTPLoginID.TabIndex = 16;
            this.labelSMTPLoginID.Text = "SMTP Login ID:";
            this.labelSMTPLoginID.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // labelSMTPServer
            // 
            this.labelSMTPServer.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelSMTPServer.AutoSize = true;
            this.labelSMTPServer.Location = new System.Drawing.Point(43, 13);
            this.labelSMTPServer.Name = "labelSMTPServer";
            this.labelSMTPServer.Size = new System.Drawing.Size(74, 13);
            this.labelSMTPServer.TabIndex = 14;
            this.labelSMTPServer.Text = "SMTP Server:";
            this.labelSMTPServer.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // panelExchange
            // 
            this.panelExchange.Controls.Add(this.pictureBoxHoverShowPassword_Exchange);
            this.panelExchange.Controls.Add(this.textBoxExchangeURL);
            this.panelExchange.Controls.Add(this.textBoxExchangePassword);
            this.panelExchange.Controls.Add(this.labelExchangeURL);
            this.panelExchange.Controls.Add(this.labelExchangePassword);
            this.panelExchange.Controls.Add(this.labelExchangeUser);
            this.panelExchange.Controls.Add(this.textBoxExchangeUser);
            this.panelExchange.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelExchange.Location = new System.Drawing.Point(3, 57);
            this.panelExchange.Name = "panelExchange";
            this.panelExchange.Size = new System.Drawing.Size(635, 105);
            this.panelExchange.TabIndex = 38;
            this.panelExchange.TabStop = true;
            this.panelExchange.Visible = false;
            // 
            // pictureBoxHoverShowPassword_Exchange
            // 
            this.pictureBoxHoverShowPassword_Exchange.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.pictureBoxHoverShowPassword_Exchange.BackColor = System.Drawing.SystemColors.ControlLight;
            this.pictureBoxHoverShowPassword_Exchange.Location = new System.Drawing.Point(598, 76);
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
            this.textBoxExchangeURL.Location = new System.Drawing.Point(132, 12);
            this.textBoxExchangeURL.Name = "textBoxExchangeURL";
            this.textBoxExchangeURL.Size = new System.Drawing.Size(488, 20);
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
            this.textBoxExchangePassword.Location = new System.Drawing.Point(132, 72);
            this.textBoxExchangePassword.Name = "textBoxExchangePassword";
            this.textBoxExchangePassword.Size = new System.Drawing.Size(488, 20);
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
            this.labelExchangeURL.Location = new System.Drawing.Point(34, 15);
            this.labelExchangeURL.Name = "labelExchangeURL";
            this.labelExchangeURL.Size = new System.Drawing.Size(83, 13);
            this.labelExchangeURL.TabIndex = 19;
            this.labelExchangeURL.Text = "Exchange URL:";
            this.labelExchangeURL.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // labelExchangePassword
            // 
            this.labelExchangePassword.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelExchangePassword.AutoSize = true;
            this.labelExchangePassword.Location = new System.Drawing.Point(10, 75);
            this.labelExchangePassword.Name = "labelExchangePassword";
            this.labelExchangePassword.Size = new System.Drawing.Size(107, 13);
            this.labelExchangePassword.TabIndex = 23;
            this.labelExchangePassword.Text = "Exchange Password:";
            this.labelExchangePassword.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // labelExchangeUser
            // 
            this.labelExchangeUser.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelExchangeUser.AutoSize = true;
            this.labelExchangeUser.Location = new System.Drawing.Point(34, 45);
            this.labelExchangeUser.Name = "labelExchangeUser";
            this.labelExchangeUser.Size = new System.Drawing.Size(83, 13);
            this.labelExchangeUser.TabIndex = 20;
            this.labelExchangeUser.Text = "Exchange User:";
            this.labelExchangeUser.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // textBoxExchangeUser
            // 
            this.textBoxExchangeUser.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxExchangeUser.Location = new System.Drawing.Point(132, 42);
            this.textBoxExchangeUser.Name = "textBoxExchangeUser";
            this.textBoxExchangeUser.Size = new System.Drawing.Size(488, 20);
            this.textBoxExchangeUser.TabIndex = 15;
            this.textBoxExchangeUser.Tag = "Enter Username of your Exchange Account";
            this.textBoxExchangeUser.Text = "Enter Username of your Exchange Account";
            this.textBoxExchangeUser.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            this.textBoxExchangeUser.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBoxExchangeUser.Leave += new System.EventHandler(this.textBox_Leave);
            // 
            // checkBoxCertificateFile
            // 
            this.checkBoxCertificateFile.AutoSize = true;
            this.checkBoxCertificateFile.Location = new System.Drawing.Point(56, 24);
            this.checkBoxCertificateFile.Name = "checkBoxCertificateFile";
            this.checkBoxCertificateFile.Size = new System.Drawing.Size(133, 17);
            this.checkBoxCertificateFile.TabIndex = 0;
            this.checkBoxCertificateFile.Text = "Certificate from File      ";
            this.checkBoxCertificateFile.UseVisualStyleBackColor = true;
            this.checkBoxCertificateFile.CheckedChanged += new System.EventHandler(this.checkBoxCertificate_CheckedChanged);
            // 
            // groupBoxCertificate
            // 
            this.groupBoxCertificate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxCertificate.Controls.Add(this.comboBoxCertificates);
            this.groupBoxCertificate.Controls.Add(this.labelCertifcatesStore);
            this.groupBoxCertificate.Controls.Add(this.pictureBoxHoverShowPassword_Certificate);
            this.groupBoxCertificate.Controls.Add(this.buttonOpenCertificateDialog);
            this.groupBoxCertificate.Controls.Add(this.textBoxCertificatePassword);
            this.groupBoxCertificate.Controls.Add(this.textBoxCertificateFile);
            this.groupBoxCertificate.Controls.Add(this.labelCertificatePassword);
            this.groupBoxCertificate.Controls.Add(this.labelCertificateFile);
            this.groupBoxCertificate.Enabled = false;
            this.groupBoxCertificate.Location = new System.Drawing.Point(52, 24);
            this.groupBoxCertificate.Name = "groupBoxCertificate";
            this.groupBoxCertificate.Size = new System.Drawing.Size(641, 96);
            this.groupBoxCertificate.TabIndex = 34;
            this.groupBoxCertificate.TabStop = false;
            // 
            // pictureBoxHoverShowPassword_Certificate
            // 
            this.pictureBoxHoverShowPassword_Certificate.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.pictureBoxHoverShowPassword_Certificate.BackColor = System.Drawing.SystemColors.ControlLight;
            this.pictureBoxHoverShowPassword_Certificate.Location = new System.Drawing.Point(598, 61);
            this.pictureBoxHoverShowPassword_Certificate.Name = "pictureBoxHoverShowPassword_Certificate";
            this.pictureBoxHoverShowPassword_Certificate.Size = new System.Drawing.Size(17, 12);
            this.pictureBoxHoverShowPassword_Certificate.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxHoverShowPassword_Certificate.TabIndex = 37;
            this.pictureBoxHoverShowPassword_Certificate.TabStop = false;
            this.pictureBoxHoverShowPassword_Certificate.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBoxHoverShowPassword_MouseDown);
            this.pictureBoxHoverShowPassword_Certificate.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBoxHoverShowPassword_MouseUp);
            // 
            // buttonOpenCertificateDialog
            // 
            this.buttonOpenCertificateDialog.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.buttonOpenCertificateDialog.Location = new System.Drawing.Point(589, 25);
            this.buttonOpenCertificateDialog.Name = "buttonOpenCertificateDialog";
            this.buttonOpenCertificateDialog.Size = new System.Drawing.Size(31, 20);
            this.buttonOpenCertificateDialog.TabIndex = 34;
            this.buttonOpenCertificateDialog.Text = ".....";
            this.buttonOpenCertificateDialog.UseVisualStyleBackColor = true;
            this.buttonOpenCertificateDialog.Click += new System.EventHandler(this.buttonOpenCertificateDialog_Click);
            // 
            // textBoxCertificatePassword
            // 
            this.textBoxCertificatePassword.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxCertificatePassword.Location = new System.Drawing.Point(135, 57);
            this.textBoxCertificatePassword.Name = "textBoxCertificatePassword";
            this.textBoxCertificatePassword.Size = new System.Drawing.Size(485, 20);
            this.textBoxCertificatePassword.TabIndex = 36;
            this.textBoxCertificatePassword.Tag = "Password to Open Certificate";
            this.textBoxCertificatePassword.Text = "Password to Open Certificate";
            this.textBoxCertificatePassword.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            this.textBoxCertificatePassword.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBoxCertificatePassword.Leave += new System.EventHandler(this.textBox_Leave);
            // 
            // textBoxCertificateFile
            // 
            this.textBoxCertificateFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxCertificateFile.Location = new System.Drawing.Point(135, 26);
            this.textBoxCertificateFile.Name = "textBoxCertificateFile";
            this.textBoxCertificateFile.Size = new System.Drawing.Size(448, 20);
            this.textBoxCertificateFile.TabIndex = 32;
            this.textBoxCertificateFile.Tag = "Path to Certificate File";
            this.textBoxCertificateFile.Text = "Path to Certificate File";
            this.textBoxCertificateFile.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            this.textBoxCertificateFile.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBoxCertificateFile.Leave += new System.EventHandler(this.textBox_Leave);
            // 
            // labelCertificatePassword
            // 
            this.labelCertificatePassword.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelCertificatePassword.AutoSize = true;
            this.labelCertificatePassword.Location = new System.Drawing.Point(11, 60);
            this.labelCertificatePassword.Name = "labelCertificatePassword";
            this.labelCertificatePassword.Size = new System.Drawing.Size(106, 13);
            this.labelCertificatePassword.TabIndex = 35;
            this.labelCertificatePassword.Text = "Certificate Password:";
            this.labelCertificatePassword.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labelCertificateFile
            // 
            this.labelCertificateFile.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelCertificateFile.AutoSize = true;
            this.labelCertificateFile.Location = new System.Drawing.Point(41, 29);
            this.labelCertificateFile.Name = "labelCertificateFile";
            this.labelCertificateFile.Size = new System.Drawing.Size(76, 13);
            this.labelCertificateFile.TabIndex = 33;
            this.labelCertificateFile.Text = "Certificate File:";
            this.labelCertificateFile.TextAlign = System.Drawing.ContentAlignment.TopRight;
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
            this.buttonBack.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.buttonBack.Location = new System.Drawing.Point(540, 7);
            this.buttonBack.Name = "buttonBack";
            this.buttonBack.Size = new System.Drawing.Size(75, 23);
            this.buttonBack.TabIndex = 9;
            this.buttonBack.Text = "< Back";
            this.buttonBack.UseVisualStyleBackColor = true;
            this.buttonBack.Click += new System.EventHandler(this.configureProgressUI_Cick);
            // 
            // buttonNext
            // 
            this.buttonNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.buttonNext.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonNext.Location = new System.Drawing.Point(618, 7);
            this.buttonNext.Name = "buttonNext";
            this.buttonNext.Size = new System.Drawing.Size(75, 23);
            this.buttonNext.TabIndex = 6;
            this.buttonNext.Text = "Next >";
            this.buttonNext.UseVisualStyleBackColor = true;
            this.buttonNext.Click += new System.EventHandler(this.confirmProgressUI_Click);
            // 
            // buttonReset
            // 
            this.buttonReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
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
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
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
            this.panelProgress.Controls.Add(this.pictureHoverConfirmStatus);
            this.panelProgress.Controls.Add(this.pictureCertificateStatus);
            this.panelProgress.Controls.Add(this.pictureHoverConfigureSiteStatus);
            this.panelProgress.Controls.Add(this.labelProgress);
            this.panelProgress.Controls.Add(this.pictureProgressIcon);
            this.panelProgress.Controls.Add(this.labelHoverConfirm);
            this.panelProgress.Controls.Add(this.labelCertifcate);
            this.panelProgress.Controls.Add(this.labelHoverConfigureSite);
            this.panelProgress.Controls.Add(this.pictureHoverConfirmIcon);
            this.panelProgress.Controls.Add(this.pictureCertificateIcon);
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
            // pictureProgressStatus
            // 
            this.pictureProgressStatus.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pictureProgressStatus.Location = new System.Drawing.Point(552, 42);
            this.pictureProgressStatus.Name = "pictureProgressStatus";
            this.pictureProgressStatus.Size = new System.Drawing.Size(15, 15);
            this.pictureProgressStatus.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureProgressStatus.TabIndex = 473;
            this.pictureProgressStatus.TabStop = false;
            // 
            // pictureHoverConfirmStatus
            // 
            this.pictureHoverConfirmStatus.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pictureHoverConfirmStatus.Location = new System.Drawing.Point(424, 42);
            this.pictureHoverConfirmStatus.Name = "pictureHoverConfirmStatus";
            this.pictureHoverConfirmStatus.Size = new System.Drawing.Size(15, 15);
            this.pictureHoverConfirmStatus.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureHoverConfirmStatus.TabIndex = 465;
            this.pictureHoverConfirmStatus.TabStop = false;
            this.pictureHoverConfirmStatus.Click += new System.EventHandler(this.confirmProgressUI_Click);
            // 
            // pictureCertificateStatus
            // 
            this.pictureCertificateStatus.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pictureCertificateStatus.Location = new System.Drawing.Point(293, 40);
            this.pictureCertificateStatus.Name = "pictureCertificateStatus";
            this.pictureCertificateStatus.Size = new System.Drawing.Size(20, 20);
            this.pictureCertificateStatus.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureCertificateStatus.TabIndex = 464;
            this.pictureCertificateStatus.TabStop = false;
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
            // labelProgress
            // 
            this.labelProgress.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelProgress.AutoSize = true;
            this.labelProgress.Location = new System.Drawing.Point(538, 72);
            this.labelProgress.Name = "labelProgress";
            this.labelProgress.Size = new System.Drawing.Size(48, 13);
            this.labelProgress.TabIndex = 474;
            this.labelProgress.Text = "Progress";
            // 
            // pictureProgressIcon
            // 
            this.pictureProgressIcon.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pictureProgressIcon.Location = new System.Drawing.Point(548, 11);
            this.pictureProgressIcon.Name = "pictureProgressIcon";
            this.pictureProgressIcon.Size = new System.Drawing.Size(23, 23);
            this.pictureProgressIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureProgressIcon.TabIndex = 472;
            this.pictureProgressIcon.TabStop = false;
            // 
            // labelHoverConfirm
            // 
            this.labelHoverConfirm.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelHoverConfirm.AutoSize = true;
            this.labelHoverConfirm.Location = new System.Drawing.Point(411, 72);
            this.labelHoverConfirm.Name = "labelHoverConfirm";
            this.labelHoverConfirm.Size = new System.Drawing.Size(42, 13);
            this.labelHoverConfirm.TabIndex = 467;
            this.labelHoverConfirm.Text = "Confirm";
            this.labelHoverConfirm.Click += new System.EventHandler(this.confirmProgressUI_Click);
            // 
            // labelCertifcate
            // 
            this.labelCertifcate.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelCertifcate.AutoSize = true;
            this.labelCertifcate.Location = new System.Drawing.Point(243, 72);
            this.labelCertifcate.Name = "labelCertifcate";
            this.labelCertifcate.Size = new System.Drawing.Size(116, 26);
            this.labelCertifcate.TabIndex = 466;
            this.labelCertifcate.Text = "Certificate / \r\nQuatefen Configuration";
            this.labelCertifcate.TextAlign = System.Drawing.ContentAlignment.TopCenter;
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
            // pictureHoverConfirmIcon
            // 
            this.pictureHoverConfirmIcon.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pictureHoverConfirmIcon.Location = new System.Drawing.Point(420, 11);
            this.pictureHoverConfirmIcon.Name = "pictureHoverConfirmIcon";
            this.pictureHoverConfirmIcon.Size = new System.Drawing.Size(23, 23);
            this.pictureHoverConfirmIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureHoverConfirmIcon.TabIndex = 462;
            this.pictureHoverConfirmIcon.TabStop = false;
            this.pictureHoverConfirmIcon.Click += new System.EventHandler(this.confirmProgressUI_Click);
            // 
            // pictureCertificateIcon
            // 
            this.pictureCertificateIcon.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pictureCertificateIcon.Location = new System.Drawing.Point(292, 11);
            this.pictureCertificateIcon.Name = "pictureCertificateIcon";
            this.pictureCertificateIcon.Size = new System.Drawing.Size(23, 23);
            this.pictureCertificateIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureCertificateIcon.TabIndex = 461;
            this.pictureCertificateIcon.TabStop = false;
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
            this.panelProgressLine_3.Location = new System.Drawing.Point(438, 48);
            this.panelProgressLine_3.Name = "panelProgressLine_3";
            this.panelProgressLine_3.Size = new System.Drawing.Size(116, 2);
            this.panelProgressLine_3.TabIndex = 470;
            // 
            // panelProgressLine_2
            // 
            this.panelProgressLine_2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panelProgressLine_2.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.panelProgressLine_2.Location = new System.Drawing.Point(313, 48);
            this.panelProgressLine_2.Name = "panelProgressLine_2";
            this.panelProgressLine_2.Size = new System.Drawing.Size(113, 2);
            this.panelProgressLine_2.TabIndex = 469;
            // 
            // panelProgressLine_1
            // 
            this.panelProgressLine_1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panelProgressLine_1.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.panelProgressLine_1.Location = new System.Drawing.Point(181, 48);
            this.panelProgressLine_1.Name = "panelProgressLine_1";
            this.panelProgressLine_1.Size = new System.Drawing.Size(114, 2);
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
            this.picQuatefenLogo.Anchor = System.Windows.Forms.AnchorStyles.Left;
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
            this.labelTitle.Text = "Add a New Site - Step 2 / 4";
            this.labelTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // toolTipCertificate
            // 
            this.toolTipCertificate.AutomaticDelay = 0;
            this.toolTipCertificate.AutoPopDelay = 300000;
            this.toolTipCertificate.InitialDelay = 0;
            this.toolTipCertificate.IsBalloon = true;
            this.toolTipCertificate.ReshowDelay = 0;
            this.toolTipCertificate.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.toolTipCertificate.ToolTipTitle = "Quatefen Appliance Management Tool";
            // 
            // checkBoxCertificateStore
            // 
            this.checkBoxCertificateStore.AutoSize = true;
            this.checkBoxCertificateStore.Location = new System.Drawing.Point(186, 24);
            this.checkBoxCertificateStore.Name = "checkBoxCertificateStore";
            this.checkBoxCertificateStore.Size = new System.Drawing.Size(140, 17);
            this.checkBoxCertificateStore.TabIndex = 38;
            this.checkBoxCertificateStore.Text = "Certificate from IIS Store";
            this.checkBoxCertificateStore.UseVisualStyleBackColor = true;
            this.checkBoxCertificateStore.CheckedChanged += new System.EventHandler(this.checkBoxCertificate_CheckedChanged);
            // 
            // labelCertifcatesStore
            // 
            this.labelCertifcatesStore.AutoSize = true;
            this.labelCertifcatesStore.Location = new System.Drawing.Point(55, 44);
            this.labelCertifcatesStore.Name = "labelCertifcatesStore";
            this.labelCertifcatesStore.Size = new System.Drawing.Size(62, 13);
            this.labelCertifcatesStore.TabIndex = 38;
            this.labelCertifcatesStore.Text = "Certificates:";
            this.labelCertifcatesStore.Visible = false;
            // 
            // comboBoxCertificates
            // 
            this.comboBoxCertificates.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxCertificates.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCertificates.FormattingEnabled = true;
            this.comboBoxCertificates.Location = new System.Drawing.Point(135, 41);
            this.comboBoxCertificates.Name = "comboBoxCertificates";
            this.comboBoxCertificates.Size = new System.Drawing.Size(485, 21);
            this.comboBoxCertificates.TabIndex = 39;
            this.comboBoxCertificates.Visible = false;
            // 
            // FormAddNewSite_Certificate
            // 
            this.AcceptButton = this.buttonNext;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(734, 561);
            this.Controls.Add(this.panelMain);
            this.MinimumSize = new System.Drawing.Size(480, 225);
            this.Name = "FormAddNewSite_Certificate";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FormAddNewSite - Certificate";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormAddNewSite_FormClosing);
            this.Load += new System.EventHandler(this.FormAddNewSite_Load);
            this.Resize += new System.EventHandler(this.FormAddNewSite_Resize);
            this.panelMain.ResumeLayout(false);
            this.panelCenter.ResumeLayout(false);
            this.panelCenter.PerformLayout();
            this.panelInput.ResumeLayout(false);
            this.panelInput.PerformLayout();
            this.groupBoxEmailServer.ResumeLayout(false);
            this.groupBoxEmailServer.PerformLayout();
            this.panelSMTP.ResumeLayout(false);
            this.panelSMTP.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHoverShowPassword_SMTP)).EndInit();
            this.panelExchange.ResumeLayout(false);
            this.panelExchange.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHoverShowPassword_Exchange)).EndInit();
            this.groupBoxCertificate.ResumeLayout(false);
            this.groupBoxCertificate.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHoverShowPassword_Certificate)).EndInit();
            this.panelButtons.ResumeLayout(false);
            this.panelProgress.ResumeLayout(false);
            this.panelProgress.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureProgressStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureHoverConfirmStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureCertificateStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureHoverConfigureSiteStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureProgressIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureHoverConfirmIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureCertificateIcon)).EndInit();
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

        #endregion

        private System.Windows.Forms.Panel panelMain;
        private System.Windows.Forms.Panel panelCenter;
        private System.Windows.Forms.Panel panelButtons;
        private System.Windows.Forms.Button buttonNext;
        private System.Windows.Forms.Button buttonReset;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Panel panelProgress;
        private System.Windows.Forms.Panel panelLogo;
        private System.Windows.Forms.PictureBox picQuatefenLogo;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel labelCopyright;
        private System.Windows.Forms.Panel panelHeader;
        private System.Windows.Forms.Label labelTitle;
        private System.Windows.Forms.Panel panelInput;
        private System.Windows.Forms.ToolTip toolTipCertificate;
        private System.Windows.Forms.Button buttonBack;
        private System.Windows.Forms.Panel panelProgressLine_3;
        private System.Windows.Forms.Label labelProgress;
        private System.Windows.Forms.PictureBox pictureProgressStatus;
        private System.Windows.Forms.PictureBox pictureProgressIcon;
        private System.Windows.Forms.Panel panelProgressLine_2;
        private System.Windows.Forms.Panel panelProgressLine_1;
        private System.Windows.Forms.Label labelHoverConfirm;
        private System.Windows.Forms.Label labelCertifcate;
        private System.Windows.Forms.Label labelHoverConfigureSite;
        private System.Windows.Forms.PictureBox pictureHoverConfirmStatus;
        private System.Windows.Forms.PictureBox pictureCertificateStatus;
        private System.Windows.Forms.PictureBox pictureHoverConfigureSiteStatus;
        private System.Windows.Forms.PictureBox pictureHoverConfirmIcon;
        private System.Windows.Forms.PictureBox pictureCertificateIcon;
        private System.Windows.Forms.PictureBox pictureHoverConfigureSiteIcon;
        private System.Windows.Forms.GroupBox groupBoxCertificate;
        private System.Windows.Forms.CheckBox checkBoxCertificateFile;
        private System.Windows.Forms.PictureBox pictureBoxHoverShowPassword_Certificate;
        private System.Windows.Forms.Button buttonOpenCertificateDialog;
        private System.Windows.Forms.TextBox textBoxCertificatePassword;
        private System.Windows.Forms.TextBox textBoxCertificateFile;
        private System.Windows.Forms.Label labelCertificatePassword;
        private System.Windows.Forms.Label labelCertificateFile;
        private System.Windows.Forms.CheckBox checkBoxEmailServer;
        private System.Windows.Forms.GroupBox groupBoxEmailServer;
        private System.Windows.Forms.RadioButton radioButtonExchange;
        private System.Windows.Forms.RadioButton radioButtonSMTP;
        private System.Windows.Forms.Label labelEmailServerType;
        private System.Windows.Forms.Panel panelExchange;
        private System.Windows.Forms.PictureBox pictureBoxHoverShowPassword_Exchange;
        private System.Windows.Forms.TextBox textBoxExchangeURL;
        private System.Windows.Forms.TextBox textBoxExchangePassword;
        private System.Windows.Forms.Label labelExchangeURL;
        private System.Windows.Forms.Label labelExchangePassword;
        private System.Windows.Forms.Label labelExchangeUser;
        private System.Windows.Forms.TextBox textBoxExchangeUser;
        private System.Windows.Forms.Panel panelSMTP;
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
        private System.Windows.Forms.CheckBox checkBoxCertificateStore;
        private System.Windows.Forms.Label labelCertifcatesStore;
        private System.Windows.Forms.ComboBox comboBoxCertificates;
    }
}
