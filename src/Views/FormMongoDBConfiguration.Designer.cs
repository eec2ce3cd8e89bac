namespace RenneNo.Winforms.Views
{
    partial class FormMongoDBConfiguration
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMongoDBConfiguration));
            this.panelMain = new System.Windows.Forms.Panel();
            this.pictureBoxHoverShowPassword = new System.Windows.Forms.PictureBox();
            this.buttonDefaults = new System.Windows.Forms.Button();
            this.labelHelpInformation = new System.Windows.Forms.Label();
            this.buttonInstall = new System.Windows.Forms.Button();
            this.buttonClear = new System.Windows.Forms.Button();
            this.buttonOpenLogDirectoryDialog = new System.Windows.Forms.Button();
            this.buttonOpenDataDirectoryDialog = new System.Windows.Forms.Button();
            this.textBoxServiceName = new System.Windows.Forms.TextBox();
            this.textBoxPassword = new System.Windows.Forms.TextBox();
            this.textBoxUsername = new System.Windows.Forms.TextBox();
            this.textBoxDatabaseName = new System.Windows.Forms.TextBox();
            this.textBoxLogDirectoryPath = new System.Windows.Forms.TextBox();
            this.textBoxDataDirectoryPath = new System.Windows.Forms.TextBox();
            this.textBoxPort = new System.Windows.Forms.TextBox();
            this.labelHoverServiceName = new System.Windows.Forms.Label();
            this.labelHoverPassword = new System.Windows.Forms.Label();
            this.labelHoverUsername = new System.Windows.Forms.Label();
            this.labelHoverDatabase = new System.Windows.Forms.Label();
            this.labelHoverLogDirectory = new System.Windows.Forms.Label();
            this.labelHoverDataDirectory = new System.Windows.Forms.Label();
            this.labelHoverPort = new System.Windows.Forms.Label();
            this.labelTitle = new System.Windows.Forms.Label();
            this.toolTipMongoConfiguration = new System.Windows.Forms.ToolTip(this.components);
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.labelCopyright = new System.Windows.Forms.ToolStripStatusLabel();
            this.panelMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHoverShowPassword)).BeginInit();
            this.statusStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelMain
            // 
            this.panelMain.Controls.Add(this.pictureBoxHoverShowPassword);
            this.panelMain.Controls.Add(this.buttonDefaults);
            this.panelMain.Controls.Add(this.labelHelpInformation);
            this.panelMain.Controls.Add(this.buttonInstall);
            this.panelMain.Controls.Add(this.buttonClear);
            this.panelMain.Controls.Add(this.buttonOpenLogDirectoryDialog);
            this.panelMain.Controls.Add(this.buttonOpenDataDirectoryDialog);
            this.panelMain.Controls.Add(this.textBoxServiceName);
            this.panelMain.Controls.Add(this.textBoxPassword);
            this.panelMain.Controls.Add(this.textBoxUsername);
            this.panelMain.Controls.Add(this.textBoxDatabaseName);
            this.panelMain.Controls.Add(this.textBoxLogDirectoryPath);
            this.panelMain.Controls.Add(this.textBoxDataDirectoryPath);
            this.panelMain.Controls.Add(this.textBoxPort);
            this.panelMain.Controls.Add(this.labelHoverServiceName);
            this.panelMain.Controls.Add(this.labelHoverPassword);
            this.panelMain.Controls.Add(this.labelHoverUsername);
            this.panelMain.Controls.Add(this.labelHoverDatabase);
            this.panelMain.Controls.Add(this.labelHoverLogDirectory);
            this.panelMain.Controls.Add(this.labelHoverDataDirectory);
            this.panelMain.Controls.Add(this.labelHoverPort);
            this.panelMain.Controls.Add(this.labelTitle);
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Location = new System.Drawing.Point(0, 0);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(424, 339);
            this.panelMain.TabIndex = 0;
            // 
            // pictureBoxHoverShowPassword
            // 
            this.pictureBoxHoverShowPassword.Location = new System.Drawing.Point(334, 223);
            this.pictureBoxHoverShowPassword.Name = "pictureBoxHoverShowPassword";
            this.pictureBoxHoverShowPassword.Size = new System.Drawing.Size(17, 12);
            this.pictureBoxHoverShowPassword.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxHoverShowPassword.TabIndex = 30;
            this.pictureBoxHoverShowPassword.TabStop = false;
            this.pictureBoxHoverShowPassword.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBoxShowPassword_MouseDown);
            this.pictureBoxHoverShowPassword.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBoxShowPassword_MouseUp);
            // 
            // buttonDefaults
            // 
            this.buttonDefaults.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.buttonDefaults.AutoSize = true;
            this.buttonDefaults.Location = new System.Drawing.Point(100, 289);
            this.buttonDefaults.Name = "buttonDefaults";
            this.buttonDefaults.Size = new System.Drawing.Size(75, 23);
            this.buttonDefaults.TabIndex = 29;
            this.buttonDefaults.Text = "Defaults";
            this.buttonDefaults.UseVisualStyleBackColor = true;
            this.buttonDefaults.Click += new System.EventHandler(this.buttonDefaults_Click);
            // 
            // labelHelpInformation
            // 
            this.labelHelpInformation.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.labelHelpInformation.AutoSize = true;
            this.labelHelpInformation.ForeColor = System.Drawing.Color.Gray;
            this.labelHelpInformation.Location = new System.Drawing.Point(131, 43);
            this.labelHelpInformation.Name = "labelHelpInformation";
            this.labelHelpInformation.Size = new System.Drawing.Size(150, 13);
            this.labelHelpInformation.TabIndex = 28;
            this.labelHelpInformation.Text = "Hover over Labels to get help.";
            this.labelHelpInformation.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // buttonInstall
            // 
            this.buttonInstall.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.buttonInstall.AutoSize = true;
            this.buttonInstall.Enabled = false;
            this.buttonInstall.Location = new System.Drawing.Point(280, 289);
            this.buttonInstall.Name = "buttonInstall";
            this.buttonInstall.Size = new System.Drawing.Size(75, 23);
            this.buttonInstall.TabIndex = 25;
            this.buttonInstall.Text = "Install";
            this.buttonInstall.UseVisualStyleBackColor = true;
            this.buttonInstall.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // buttonClear
            // 
            this.buttonClear.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.buttonClear.AutoSize = true;
            this.buttonClear.Location = new System.Drawing.Point(190, 289);
            this.buttonClear.Name = "buttonClear";
            this.buttonClear.Size = new System.Drawing.Size(75, 23);
            this.buttonClear.TabIndex = 24;
            this.buttonClear.Text = "Clear";
            this.buttonClear.UseVisualStyleBackColor = true;
            this.buttonClear.Click += new System.EventHandler(this.buttonClear_Click);
            // 
            // buttonOpenLogDirectoryDialog
            // 
            this.buttonOpenLogDirectoryDialog.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonOpenLogDirectoryDialog.Location = new System.Drawing.Point(327, 132);
            this.buttonOpenLogDirectoryDialog.Name = "buttonOpenLogDirectoryDialog";
            this.buttonOpenLogDirectoryDialog.Size = new System.Drawing.Size(28, 20);
            this.buttonOpenLogDirectoryDialog.TabIndex = 23;
            this.buttonOpenLogDirectoryDialog.Text = ".....";
            this.buttonOpenLogDirectoryDialog.UseVisualStyleBackColor = true;
            this.buttonOpenLogDirectoryDialog.Click += new System.EventHandler(this.buttonOpenLogDirectoryDialog_Click);
            // 
            // buttonOpenDataDirectoryDialog
            // 
            this.buttonOpenDataDirectoryDialog.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonOpenDataDirectoryDialog.Location = new System.Drawing.Point(327, 103);
            this.buttonOpenDataDirectoryDialog.Name = "buttonOpenDataDirectoryDialog";
            this.buttonOpenDataDirectoryDialog.Size = new System.Drawing.Size(28, 20);
            this.buttonOpenDataDirectoryDialog.TabIndex = 22;
            this.buttonOpenDataDirectoryDialog.Text = ".....";
            this.buttonOpenDataDirectoryDialog.UseVisualStyleBackColor = true;
            this.buttonOpenDataDirectoryDialog.Click += new System.EventHandler(this.buttonOpenDataDirectoryDialog_Click);
            // 
            // textBoxServiceName
            // 
            this.textBoxServiceName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.textBoxServiceName.Location = new System.Drawing.Point(136, 248);
            this.textBoxServiceName.MaxLength = 50;
            this.textBoxServiceName.Name = "textBoxServiceName";
            this.textBoxServiceName.Size = new System.Drawing.Size(221, 20);
            this.textBoxServiceName.TabIndex = 20;
            this.textBoxServiceName.Text = "MongoDB_Server_GALVOLIN";
            this.toolTipMongoConfiguration.SetToolTip(this.textBoxServiceName, "The name of the Service to use while installing MongoDB Server as a Windows Servi" +
        "ce.");
            this.textBoxServiceName.TextChanged += new System.EventHandler(this.textBoxServiceName_TextChanged);
            this.textBoxServiceName.Leave += new System.EventHandler(this.textBoxServiceName_Leave);
            // 
            // textBoxPassword
            // 
            this.textBoxPassword.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.textBoxPassword.Location = new System.Drawing.Point(136, 219);
            this.textBoxPassword.MaxLength = 50;
            this.textBoxPassword.Name = "textBoxPassword";
            this.textBoxPassword.PasswordChar = '•';
            this.textBoxPassword.Size = new System.Drawing.Size(221, 20);
            this.textBoxPassword.TabIndex = 19;
            this.toolTipMongoConfiguration.SetToolTip(this.textBoxPassword, "The password to assign to the user \"admin\".");
            this.textBoxPassword.TextChanged += new System.EventHandler(this.textBoxPassword_TextChanged);
            // 
            // textBoxUsername
            // 
            this.textBoxUsername.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.textBoxUsername.Enabled = false;
            this.textBoxUsername.Location = new System.Drawing.Point(136, 190);
            this.textBoxUsername.Name = "textBoxUsername";
            this.textBoxUsername.Size = new System.Drawing.Size(221, 20);
            this.textBoxUsername.TabIndex = 18;
            this.textBoxUsername.Text = "admin";
            this.toolTipMongoConfiguration.SetToolTip(this.textBoxUsername, "The username for the user to be created in the above database name with all the p" +
        "rivileges.");
            // 
            // textBoxDatabaseName
            // 
            this.textBoxDatabaseName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.textBoxDatabaseName.Enabled = false;
            this.textBoxDatabaseName.Location = new System.Drawing.Point(136, 161);
            this.textBoxDatabaseName.Name = "textBoxDatabaseName";
            this.textBoxDatabaseName.Size = new System.Drawing.Size(221, 20);
            this.textBoxDatabaseName.TabIndex = 17;
            this.textBoxDatabaseName.Text = "admin";
            this.toolTipMongoConfiguration.SetToolTip(this.textBoxDatabaseName, "The name of the database in which the user with all privileges will be created.")
    ;
            // 
            // textBoxLogDirectoryPath
            // 
            this.textBoxLogDirectoryPath.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.textBoxLogDirectoryPath.Location = new System.Drawing.Point(136, 132);
            this.textBoxLogDirectoryPath.Name = "textBoxLogDirectoryPath";
            this.textBoxLogDirectoryPath.Size = new System.Drawing.Size(187, 20);
            this.textBoxLogDirectoryPath.TabIndex = 16;
            this.textBoxLogDirectoryPath.Text = "C:\\MongodData\\server1\\log";
            this.toolTipMongoConfiguration.SetToolTip(this.textBoxLogDirectoryPath, "The directory where this MongoDB Server instance will store its log files.");
            this.textBoxLogDirectoryPath.TextChanged += new System.EventHandler(this.textBoxLogDirectoryPath_TextChanged);
            // 
            // textBoxDataDirectoryPath
            // 
            this.textBoxDataDirectoryPath.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.textBoxDataDirectoryPath.Location = new System.Drawing.Point(136, 103);
            this.textBoxDataDirectoryPath.Name = "textBoxDataDirectoryPath";
            this.textBoxDataDirectoryPath.Size = new System.Drawing.Size(187, 20);
            this.textBoxDataDirectoryPath.TabIndex = 15;
            this.textBoxDataDirectoryPath.Text = "C:\\MongodData\\server1\\data";
            this.toolTipMongoConfiguration.SetToolTip(this.textBoxDataDirectoryPath, "The directory where this MongoDB Server instance will store its data files.");
            this.textBoxDataDirectoryPath.TextChanged += new System.EventHandler(this.textBoxDataDirectoryPath_TextChanged);
            // 
            // textBoxPort
            // 
            this.textBoxPort.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.textBoxPort.Location = new System.Drawing.Point(136, 74);
            this.textBoxPort.MaxLength = 5;
            this.textBoxPort.Name = "textBoxPort";
            this.textBoxPort.Size = new System.Drawing.Size(221, 20);
            this.textBoxPort.TabIndex = 6;
            this.textBoxPort.Text = "27017";
            this.toolTipMongoConfiguration.SetToolTip(this.textBoxPort, "Port Number to use for this MongoDB Server instance.");
            this.textBoxPort.TextChanged += new System.EventHandler(this.textBoxPort_TextChanged);
            this.textBoxPort.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxPort_KeyPress);
            this.textBoxPort.Leave += new System.EventHandler(this.textBoxPort_Leave);
            // 
            // labelHoverServiceName
            // 
            this.labelHoverServiceName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.labelHoverServiceName.AutoSize = true;
            this.labelHoverServiceName.Cursor = System.Windows.Forms.Cursors.Default;
            this.labelHoverServiceName.ForeColor = System.Drawing.SystemColors.Highlight;
            this.labelHoverServiceName.Location = new System.Drawing.Point(50, 251);
            this.labelHoverServiceName.Name = "labelHoverServiceName";
            this.labelHoverServiceName.Size = new System.Drawing.Size(77, 13);
            this.labelHoverServiceName.TabIndex = 13;
            this.labelHoverServiceName.Text = "Service Name:";
            this.labelHoverServiceName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTipMongoConfiguration.SetToolTip(this.labelHoverServiceName, resources.GetString("labelHoverServiceName.ToolTip"));
            // 
            // labelHoverPassword
            // 
            this.labelHoverPassword.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.labelHoverPassword.AutoSize = true;
            this.labelHoverPassword.Cursor = System.Windows.Forms.Cursors.Default;
            this.labelHoverPassword.ForeColor = System.Drawing.SystemColors.Highlight;
            this.labelHoverPassword.Location = new System.Drawing.Point(71, 222);
            this.labelHoverPassword.Name = "labelHoverPassword";
            this.labelHoverPassword.Size = new System.Drawing.Size(56, 13);
            this.labelHoverPassword.TabIndex = 12;
            this.labelHoverPassword.Text = "Password:";
            this.labelHoverPassword.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTipMongoConfiguration.SetToolTip(this.labelHoverPassword, "The password to assign to the user \"admin\".\r\nEnter pssword in plain text and it" +
        " will saved in an encrypted format.");
            // 
            // labelHoverUsername
            // 
            this.labelHoverUsername.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.labelHoverUsername.AutoSize = true;
            this.labelHoverUsername.Cursor = System.Windows.Forms.Cursors.Default;
            this.labelHoverUsername.ForeColor = System.Drawing.SystemColors.Highlight;
            this.labelHoverUsername.Location = new System.Drawing.Point(69, 193);
            this.labelHoverUsername.Name = "labelHoverUsername";
            this.labelHoverUsername.Size = new System.Drawing.Size(58, 13);
            this.labelHoverUsername.TabIndex = 11;
            this.labelHoverUsername.Text = "Username:";
            this.labelHoverUsername.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTipMongoConfiguration.SetToolTip(this.labelHoverUsername, "The username for the user to be created in the above database name with all the " +
        "privileges.\r\nUsing \"admin\" by default.");
            // 
            // labelHoverDatabase
            // 
            this.labelHoverDatabase.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.labelHoverDatabase.AutoSize = true;
            this.labelHoverDatabase.Cursor = System.Windows.Forms.Cursors.Default;
            this.labelHoverDatabase.ForeColor = System.Drawing.SystemColors.Highlight;
            this.labelHoverDatabase.Location = new System.Drawing.Point(40, 164);
            this.labelHoverDatabase.Name = "labelHoverDatabase";
            this.labelHoverDatabase.Size = new System.Drawing.Size(87, 13);
            this.labelHoverDatabase.TabIndex = 10;
            this.labelHoverDatabase.Text = "Database Name:";
            this.labelHoverDatabase.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTipMongoConfiguration.SetToolTip(this.labelHoverDatabase, "The name of the database in which the user with all privileges will be created.\r" +
        "\nUsing \"admin\" by default.");
            // 
            // labelHoverLogDirectory
            // 
            this.labelHoverLogDirectory.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.labelHoverLogDirectory.AutoSize = true;
            this.labelHoverLogDirectory.Cursor = System.Windows.Forms.Cursors.Default;
            this.labelHoverLogDirectory.ForeColor = System.Drawing.SystemColors.Highlight;
            this.labelHoverLogDirectory.Location = new System.Drawing.Point(54, 136);
            this.labelHoverLogDirectory.Name = "labelHoverLogDirectory";
            this.labelHoverLogDirectory.Size = new System.Drawing.Size(73, 13);
            this.labelHoverLogDirectory.TabIndex = 9;
            this.labelHoverLogDirectory.Text = "Log Directory:";
            this.labelHoverLogDirectory.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTipMongoConfiguration.SetToolTip(this.labelHoverLogDirectory, "The directory where this MongoDB Server instance will store its log files.\r\nShoul" +
        "dn\'t be a directory already in use by another MongoDB Server instance.");
            // 
            // labelHoverDataDirectory
            // 
            this.labelHoverDataDirectory.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.labelHoverDataDirectory.AutoSize = true;
            this.labelHoverDataDirectory.Cursor = System.Windows.Forms.Cursors.Default;
            this.labelHoverDataDirectory.ForeColor = System.Drawing.SystemColors.Highlight;
            this.labelHoverDataDirectory.Location = new System.Drawing.Point(49, 106);
            this.labelHoverDataDirectory.Name = "labelHoverDataDirectory";
            this.labelHoverDataDirectory.Size = new System.Drawing.Size(78, 13);
            this.labelHoverDataDirectory.TabIndex = 8;
            this.labelHoverDataDirectory.Text = "Data Directory:";
            this.labelHoverDataDirectory.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTipMongoConfiguration.SetToolTip(this.labelHoverDataDirectory, "The directory where this MongoDB Server instance will store its data files.\r\nShou" +
        "ldn\'t be a directory already used by another MongoDB Server instance.");
            // 
            // labelHoverPort
            // 
            this.labelHoverPort.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.labelHoverPort.AutoSize = true;
            this.labelHoverPort.Cursor = System.Windows.Forms.Cursors.Default;
            this.labelHoverPort.ForeColor = System.Drawing.SystemColors.Highlight;
            this.labelHoverPort.Location = new System.Drawing.Point(98, 77);
            this.labelHoverPort.Name = "labelHoverPort";
            this.labelHoverPort.Size = new System.Drawing.Size(29, 13);
            this.labelHoverPort.TabIndex = 7;
            this.labelHoverPort.Text = "Port:";
            this.labelHoverPort.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTipMongoConfiguration.SetToolTip(this.labelHoverPort, "Port Number to use for this MongoDB Server instance.\r\nThe Port Number should be " +
        "available to use.");
            // 
            // labelTitle
            // 
            this.labelTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.labelTitle.AutoSize = true;
            this.labelTitle.Location = new System.Drawing.Point(131, 19);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new System.Drawing.Size(154, 13);
            this.labelTitle.TabIndex = 0;
            this.labelTitle.Text = "MongoDB Server Configuration";
            this.labelTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // toolTipMongoConfiguration
            // 
            this.toolTipMongoConfiguration.AutomaticDelay = 0;
            this.toolTipMongoConfiguration.AutoPopDelay = 30000;
            this.toolTipMongoConfiguration.InitialDelay = 0;
            this.toolTipMongoConfiguration.IsBalloon = true;
            this.toolTipMongoConfiguration.ReshowDelay = 0;
            this.toolTipMongoConfiguration.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.toolTipMongoConfiguration.ToolTipTitle = "Quatefen Appliance Management Tool";
            // 
            // statusStrip
            // 
            this.statusStrip.BackColor = System.Drawing.Color.White;
            this.statusStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Visible;
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.labelCopyright});
            this.statusStrip.Location = new System.Drawing.Point(0, 339);
            this.statusStrip.Margin = new System.Windows.Forms.Padding(10);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(424, 22);
            this.statusStrip.SizingGrip = false;
            this.statusStrip.TabIndex = 8;
            // 
            // labelCopyright
            // 
            this.labelCopyright.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.labelCopyright.Name = "labelCopyright";
            this.labelCopyright.Size = new System.Drawing.Size(409, 17);
            this.labelCopyright.Spring = true;
            // 
            // FormMongoDBConfiguration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(424, 361);
            this.Controls.Add(this.panelMain);
            this.Controls.Add(this.statusStrip);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(440, 400);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(440, 400);
            this.Name = "FormMongoDBConfiguration";
            this.Text = "FormMongoDBConfiguration";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMongoDBConfiguration_FormClosing);
            this.Load += new System.EventHandler(this.FormMongoDBConfiguration_Load);
            this.panelMain.ResumeLayout(false);
            this.panelMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHoverShowPassword)).EndInit();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Panel panelMain;
        private System.Windows.Forms.Label labelTitle;
        private System.Windows.Forms.Label labelHoverServiceName;
        private System.Windows.Forms.Label labelHoverPassword;
        private System.Windows.Forms.Label labelHoverUsername;
        private System.Windows.Forms.Label labelHoverDatabase;
        private System.Windows.Forms.Label labelHoverLogDirectory;
        private System.Windows.Forms.Label labelHoverDataDirectory;
        private System.Windows.Forms.Label labelHoverPort;
        private System.Windows.Forms.Button buttonInstall;
        private System.Windows.Forms.Button buttonClear;
        private System.Windows.Forms.Button buttonOpenLogDirectoryDialog;
        private System.Windows.Forms.Button buttonOpenDataDirectoryDialog;
        private System.Windows.Forms.TextBox textBoxServiceName;
        private System.Windows.Forms.TextBox textBoxPassword;
        private System.Windows.Forms.TextBox textBoxUsername;
        private System.Windows.Forms.TextBox textBoxDatabaseName;
        private System.Windows.Forms.TextBox textBoxLogDirectoryPath;
        private System.Windows.Forms.TextBox textBoxDataDirectoryPath;
        private System.Windows.Forms.TextBox textBoxPort;
        private System.Windows.Forms.ToolTip toolTipMongoConfiguration;
        private System.Windows.Forms.Label labelHelpInformation;
        private System.Windows.Forms.Button buttonDefaults;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel labelCopyright;
        private System.Windows.Forms.PictureBox pictureBoxHoverShowPassword;
    }
}
