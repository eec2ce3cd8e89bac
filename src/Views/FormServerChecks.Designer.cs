namespace RenneNo.Winforms.Views
{
    partial class FormServerChecks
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
            this.panelInstallAll = new System.Windows.Forms.Panel();
            this.progressStatus = new System.Windows.Forms.ProgressBar();
            this.labelProgressStatus = new System.Windows.Forms.Label();
            this.panelGDSS = new System.Windows.Forms.Panel();
            this.buttonInstallGDSS = new System.Windows.Forms.Button();
            this.labelGDSSTitle = new System.Windows.Forms.Label();
            this.pictureGDSS = new System.Windows.Forms.PictureBox();
            this.labelGDSSValue = new System.Windows.Forms.Label();
            this.panelGHS = new System.Windows.Forms.Panel();
            this.buttonInstallGHS = new System.Windows.Forms.Button();
            this.labelGHSTitle = new System.Windows.Forms.Label();
            this.pictureGHS = new System.Windows.Forms.PictureBox();
            this.labelGHSValue = new System.Windows.Forms.Label();
            this.panelMongo = new System.Windows.Forms.Panel();
            this.buttonInstallMongo = new System.Windows.Forms.Button();
            this.labelMongoTitle = new System.Windows.Forms.Label();
            this.pictureMongo = new System.Windows.Forms.PictureBox();
            this.labelMongoValue = new System.Windows.Forms.Label();
            this.panelRuntimes = new System.Windows.Forms.Panel();
            this.buttonInstallRuntimes = new System.Windows.Forms.Button();
            this.labellRuntimesTitle = new System.Windows.Forms.Label();
            this.pictureRuntimes = new System.Windows.Forms.PictureBox();
            this.labelRuntimesValue = new System.Windows.Forms.Label();
            this.panelIIS = new System.Windows.Forms.Panel();
            this.buttonInstallIIS = new System.Windows.Forms.Button();
            this.labelIISTitle = new System.Windows.Forms.Label();
            this.pictureIIS = new System.Windows.Forms.PictureBox();
            this.labelIISValue = new System.Windows.Forms.Label();
            this.panelServerVersion = new System.Windows.Forms.Panel();
            this.labelVersionValue = new System.Windows.Forms.Label();
            this.panelProgress = new System.Windows.Forms.Panel();
            this.buttonBack = new System.Windows.Forms.Button();
            this.buttonInstallAll = new System.Windows.Forms.Button();
            this.panelLogo = new System.Windows.Forms.Panel();
            this.picQuatefenLogo = new System.Windows.Forms.PictureBox();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.labelCopyright = new System.Windows.Forms.ToolStripStatusLabel();
            this.panelTop = new System.Windows.Forms.Panel();
            this.labelTitle = new System.Windows.Forms.Label();
            this.timerProgress = new System.Windows.Forms.Timer(this.components);
            this.panelMain.SuspendLayout();
            this.panelInner.SuspendLayout();
            this.panelInstallAll.SuspendLayout();
            this.panelGDSS.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureGDSS)).BeginInit();
            this.panelGHS.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureGHS)).BeginInit();
            this.panelMongo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureMongo)).BeginInit();
            this.panelRuntimes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureRuntimes)).BeginInit();
            this.panelIIS.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureIIS)).BeginInit();
            this.panelServerVersion.SuspendLayout();
            this.panelProgress.SuspendLayout();
            this.panelLogo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picQuatefenLogo)).BeginInit();
            this.statusStrip.SuspendLayout();
            this.panelTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelMain
            // 
            this.panelMain.Controls.Add(this.panelInner);
            this.panelMain.Controls.Add(this.panelProgress);
            this.panelMain.Controls.Add(this.panelLogo);
            this.panelMain.Controls.Add(this.statusStrip);
            this.panelMain.Controls.Add(this.panelTop);
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Location = new System.Drawing.Point(0, 0);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(459, 411);
            this.panelMain.TabIndex = 0;
            // 
            // panelInner
            // 
            this.panelInner.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelInner.Controls.Add(this.panelInstallAll);
            this.panelInner.Controls.Add(this.panelGDSS);
            this.panelInner.Controls.Add(this.panelGHS);
            this.panelInner.Controls.Add(this.panelMongo);
            this.panelInner.Controls.Add(this.panelRuntimes);
            this.panelInner.Controls.Add(this.panelIIS);
            this.panelInner.Controls.Add(this.panelServerVersion);
            this.panelInner.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelInner.Location = new System.Drawing.Point(0, 53);
            this.panelInner.Name = "panelInner";
            this.panelInner.Size = new System.Drawing.Size(459, 262);
            this.panelInner.TabIndex = 1;
            // 
            // panelInstallAll
            // 
            this.panelInstallAll.Controls.Add(this.progressStatus);
            this.panelInstallAll.Controls.Add(this.labelProgressStatus);
            this.panelInstallAll.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelInstallAll.Location = new System.Drawing.Point(0, 210);
            this.panelInstallAll.Name = "panelInstallAll";
            this.panelInstallAll.Size = new System.Drawing.Size(459, 52);
            this.panelInstallAll.TabIndex = 29;
            // 
            // progressStatus
            // 
            this.progressStatus.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.progressStatus.Location = new System.Drawing.Point(34, 21);
            this.progressStatus.Name = "progressStatus";
            this.progressStatus.Size = new System.Drawing.Size(391, 23);
            this.progressStatus.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.progressStatus.TabIndex = 24;
            this.progressStatus.Visible = false;
            // 
            // labelProgressStatus
            // 
            this.labelProgressStatus.AutoSize = true;
            this.labelProgressStatus.Location = new System.Drawing.Point(34, 9);
            this.labelProgressStatus.Name = "labelProgressStatus";
            this.labelProgressStatus.Size = new System.Drawing.Size(0, 13);
            this.labelProgressStatus.TabIndex = 25;
            this.labelProgressStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelGDSS
            // 
            this.panelGDSS.Controls.Add(this.buttonInstallGDSS);
            this.panelGDSS.Controls.Add(this.labelGDSSTitle);
            this.panelGDSS.Controls.Add(this.pictureGDSS);
            this.panelGDSS.Controls.Add(this.labelGDSSValue);
            this.panelGDSS.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelGDSS.Location = new System.Drawing.Point(0, 175);
            this.panelGDSS.Name = "panelGDSS";
            this.panelGDSS.Size = new System.Drawing.Size(459, 35);
            this.panelGDSS.TabIndex = 28;
            // 
            // buttonInstallGDSS
            // 
            this.buttonInstallGDSS.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.buttonInstallGDSS.Enabled = false;
            this.buttonInstallGDSS.Location = new System.Drawing.Point(345, 7);
            this.buttonInstallGDSS.Name = "buttonInstallGDSS";
            this.buttonInstallGDSS.Size = new System.Drawing.Size(75, 23);
            this.buttonInstallGDSS.TabIndex = 21;
            this.buttonInstallGDSS.Text = "Install";
            this.buttonInstallGDSS.UseVisualStyleBackColor = true;
            this.buttonInstallGDSS.Click += new System.EventHandler(this.buttonInstallGDSS_Click);
            // 
            // labelGDSSTitle
            // 
            this.labelGDSSTitle.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelGDSSTitle.AutoSize = true;
            this.labelGDSSTitle.Location = new System.Drawing.Point(46, 11);
            this.labelGDSSTitle.Name = "labelGDSSTitle";
            this.labelGDSSTitle.Size = new System.Drawing.Size(149, 13);
            this.labelGDSSTitle.TabIndex = 5;
            this.labelGDSSTitle.Text = "Quatefen Digital Sign Service Hybrid:";
            this.labelGDSSTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pictureGDSS
            // 
            this.pictureGDSS.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pictureGDSS.Location = new System.Drawing.Point(224, 13);
            this.pictureGDSS.Name = "pictureGDSS";
            this.pictureGDSS.Size = new System.Drawing.Size(12, 12);
            this.pictureGDSS.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureGDSS.TabIndex = 11;
            this.pictureGDSS.TabStop = false;
            // 
            // labelGDSSValue
            // 
            this.labelGDSSValue.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelGDSSValue.AutoSize = true;
            this.labelGDSSValue.Location = new System.Drawing.Point(239, 12);
            this.labelGDSSValue.Name = "labelGDSSValue";
            this.labelGDSSValue.Size = new System.Drawing.Size(61, 13);
            this.labelGDSSValue.TabIndex = 17;
            this.labelGDSSValue.Text = "Checking...";
            this.labelGDSSValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelGHS
            // 
            this.panelGHS.Controls.Add(this.buttonInstallGHS);
            this.panelGHS.Controls.Add(this.labelGHSTitle);
            this.panelGHS.Controls.Add(this.pictureGHS);
            this.panelGHS.Controls.Add(this.labelGHSValue);
            this.panelGHS.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelGHS.Location = new System.Drawing.Point(0, 140);
            this.panelGHS.Name = "panelGHS";
            this.panelGHS.Size = new System.Drawing.Size(459, 35);
            this.panelGHS.TabIndex = 27;
            // 
            // buttonInstallGHS
            // 
            this.buttonInstallGHS.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.buttonInstallGHS.Enabled = false;
            this.buttonInstallGHS.Location = new System.Drawing.Point(345, 7);
            this.buttonInstallGHS.Name = "buttonInstallGHS";
            this.buttonInstallGHS.Size = new System.Drawing.Size(75, 23);
            this.buttonInstallGHS.TabIndex = 20;
            this.buttonInstallGHS.Text = "Install";
            this.buttonInstallGHS.UseVisualStyleBackColor = true;
            this.buttonInstallGHS.Click += new System.EventHandler(this.buttonInstallGHS_Click);
            // 
            // labelGHSTitle
            // 
            this.labelGHSTitle.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelGHSTitle.AutoSize = true;
            this.labelGHSTitle.Location = new System.Drawing.Point(46, 11);
            this.labelGHSTitle.Name = "labelGHSTitle";
            this.labelGHSTitle.Size = new System.Drawing.Size(126, 13);
            this.labelGHSTitle.TabIndex = 4;
            this.labelGHSTitle.Text = "Quatefen Hybrid Service:";
            this.labelGHSTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pictureGHS
            // 
            this.pictureGHS.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pictureGHS.Location = new System.Drawing.Point(224, 13);
            this.pictureGHS.Name = "pictureGHS";
            this.pictureGHS.Size = new System.Drawing.Size(12, 12);
            this.pictureGHS.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureGHS.TabIndex = 10;
            this.pictureGHS.TabStop = false;
            // 
            // labelGHSValue
            // 
            this.labelGHSValue.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelGHSValue.AutoSize = true;
            this.labelGHSValue.Location = new System.Drawing.Point(239, 12);
            this.labelGHSValue.Name = "labelGHSValue";
            this.labelGHSValue.Size = new System.Drawing.Size(61, 13);
            this.labelGHSValue.TabIndex = 16;
            this.labelGHSValue.Text = "Checking...";
            this.labelGHSValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelMongo
            // 
            this.panelMongo.Controls.Add(this.buttonInstallMongo);
            this.panelMongo.Controls.Add(this.labelMongoTitle);
            this.panelMongo.Controls.Add(this.pictureMongo);
            this.panelMongo.Controls.Add(this.labelMongoValue);
            this.panelMongo.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelMongo.Location = new System.Drawing.Point(0, 105);
            this.panelMongo.Name = "panelMongo";
            this.panelMongo.Size = new System.Drawing.Size(459, 35);
            this.panelMongo.TabIndex = 26;
            // 
            // buttonInstallMongo
            // 
            this.buttonInstallMongo.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.buttonInstallMongo.Enabled = false;
            this.buttonInstallMongo.Location = new System.Drawing.Point(345, 7);
            this.buttonInstallMongo.Name = "buttonInstallMongo";
            this.buttonInstallMongo.Size = new System.Drawing.Size(75, 23);
            this.buttonInstallMongo.TabIndex = 19;
            this.buttonInstallMongo.Text = "Install";
            this.buttonInstallMongo.UseVisualStyleBackColor = true;
            this.buttonInstallMongo.Click += new System.EventHandler(this.buttonInstallMongo_Click);
            // 
            // labelMongoTitle
            // 
            this.labelMongoTitle.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelMongoTitle.AutoSize = true;
            this.labelMongoTitle.Location = new System.Drawing.Point(46, 11);
            this.labelMongoTitle.Name = "labelMongoTitle";
            this.labelMongoTitle.Size = new System.Drawing.Size(92, 13);
            this.labelMongoTitle.TabIndex = 3;
            this.labelMongoTitle.Text = "MongoDB Server:";
            this.labelMongoTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pictureMongo
            // 
            this.pictureMongo.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pictureMongo.Location = new System.Drawing.Point(224, 13);
            this.pictureMongo.Name = "pictureMongo";
            this.pictureMongo.Size = new System.Drawing.Size(12, 12);
            this.pictureMongo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureMongo.TabIndex = 9;
            this.pictureMongo.TabStop = false;
            // 
            // labelMongoValue
            // 
            this.labelMongoValue.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelMongoValue.AutoSize = true;
            this.labelMongoValue.Location = new System.Drawing.Point(239, 12);
            this.labelMongoValue.Name = "labelMongoValue";
            this.labelMongoValue.Size = new System.Drawing.Size(61, 13);
            this.labelMongoValue.TabIndex = 15;
            this.labelMongoValue.Text = "Checking...";
            this.labelMongoValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelRuntimes
            // 
            this.panelRuntimes.Controls.Add(this.buttonInstallRuntimes);
            this.panelRuntimes.Controls.Add(this.labellRuntimesTitle);
            this.panelRuntimes.Controls.Add(this.pictureRuntimes);
            this.panelRuntimes.Controls.Add(this.labelRuntimesValue);
            this.panelRuntimes.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelRuntimes.Location = new System.Drawing.Point(0, 70);
            this.panelRuntimes.Name = "panelRuntimes";
            this.panelRuntimes.Size = new System.Drawing.Size(459, 35);
            this.panelRuntimes.TabIndex = 24;
            // 
            // buttonInstallRuntimes
            // 
            this.buttonInstallRuntimes.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.buttonInstallRuntimes.Enabled = false;
            this.buttonInstallRuntimes.Location = new System.Drawing.Point(345, 7);
            this.buttonInstallRuntimes.Name = "buttonInstallRuntimes";
            this.buttonInstallRuntimes.Size = new System.Drawing.Size(75, 23);
            this.buttonInstallRuntimes.TabIndex = 18;
            this.buttonInstallRuntimes.Text = "Install";
            this.buttonInstallRuntimes.UseVisualStyleBackColor = true;
            this.buttonInstallRuntimes.Click += new System.EventHandler(this.buttonInstallRuntimes_Click);
            // 
            // labellRuntimesTitle
            // 
            this.labellRuntimesTitle.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labellRuntimesTitle.AutoSize = true;
            this.labellRuntimesTitle.Location = new System.Drawing.Point(46, 11);
            this.labellRuntimesTitle.Name = "labellRuntimesTitle";
            this.labellRuntimesTitle.Size = new System.Drawing.Size(54, 13);
            this.labellRuntimesTitle.TabIndex = 2;
            this.labellRuntimesTitle.Text = "Runtimes:";
            this.labellRuntimesTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pictureRuntimes
            // 
            this.pictureRuntimes.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pictureRuntimes.Location = new System.Drawing.Point(224, 13);
            this.pictureRuntimes.Name = "pictureRuntimes";
            this.pictureRuntimes.Size = new System.Drawing.Size(12, 12);
            this.pictureRuntimes.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureRuntimes.TabIndex = 8;
            this.pictureRuntimes.TabStop = false;
            // 
            // labelRuntimesValue
            // 
            this.labelRuntimesValue.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelRuntimesValue.AutoSize = true;
            this.labelRuntimesValue.Location = new System.Drawing.Point(239, 12);
            this.labelRuntimesValue.Name = "labelRuntimesValue";
            this.labelRuntimesValue.Size = new System.Drawing.Size(61, 13);
            this.labelRuntimesValue.TabIndex = 14;
            this.labelRuntimesValue.Text = "Checking...";
            this.labelRuntimesValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelIIS
            // 
            this.panelIIS.Controls.Add(this.buttonInstallIIS);
            this.panelIIS.Controls.Add(this.labelIISTitle);
            this.panelIIS.Controls.Add(this.pictureIIS);
            this.panelIIS.Controls.Add(this.labelIISValue);
            this.panelIIS.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelIIS.Location = new System.Drawing.Point(0, 35);
            this.panelIIS.Name = "panelIIS";
            this.panelIIS.Size = new System.Drawing.Size(459, 35);
            this.panelIIS.TabIndex = 25;
            // 
            // buttonInstallIIS
            // 
            this.buttonInstallIIS.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.buttonInstallIIS.Enabled = false;
            this.buttonInstallIIS.Location = new System.Drawing.Point(345, 7);
            this.buttonInstallIIS.Name = "buttonInstallIIS";
            this.buttonInstallIIS.Size = new System.Drawing.Size(75, 23);
            this.buttonInstallIIS.TabIndex = 1;
            this.buttonInstallIIS.Text = "Install";
            this.buttonInstallIIS.UseVisualStyleBackColor = true;
            this.buttonInstallIIS.Click += new System.EventHandler(this.buttonInstallIIS_Click);
            // 
            // labelIISTitle
            // 
            this.labelIISTitle.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelIISTitle.AutoSize = true;
            this.labelIISTitle.Location = new System.Drawing.Point(46, 11);
            this.labelIISTitle.Name = "labelIISTitle";
            this.labelIISTitle.Size = new System.Drawing.Size(23, 13);
            this.labelIISTitle.TabIndex = 1;
            this.labelIISTitle.Text = "IIS:";
            this.labelIISTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pictureIIS
            // 
            this.pictureIIS.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pictureIIS.Location = new System.Drawing.Point(224, 13);
            this.pictureIIS.Name = "pictureIIS";
            this.pictureIIS.Size = new System.Drawing.Size(12, 12);
            this.pictureIIS.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureIIS.TabIndex = 7;
            this.pictureIIS.TabStop = false;
            // 
            // labelIISValue
            // 
            this.labelIISValue.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelIISValue.AutoSize = true;
            this.labelIISValue.Location = new System.Drawing.Point(239, 12);
            this.labelIISValue.Name = "labelIISValue";
            this.labelIISValue.Size = new System.Drawing.Size(61, 13);
            this.labelIISValue.TabIndex = 13;
            this.labelIISValue.Text = "Checking...";
            this.labelIISValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelServerVersion
            // 
            this.panelServerVersion.Controls.Add(this.labelVersionValue);
            this.panelServerVersion.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelServerVersion.Location = new System.Drawing.Point(0, 0);
            this.panelServerVersion.Name = "panelServerVersion";
            this.panelServerVersion.Size = new System.Drawing.Size(459, 35);
            this.panelServerVersion.TabIndex = 23;
            // 
            // labelVersionValue
            // 
            this.labelVersionValue.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelVersionValue.AutoSize = true;
            this.labelVersionValue.Location = new System.Drawing.Point(199, 0);
            this.labelVersionValue.Name = "labelVersionValue";
            this.labelVersionValue.Size = new System.Drawing.Size(61, 13);
            this.labelVersionValue.TabIndex = 12;
            this.labelVersionValue.Text = "Checking...";
            this.labelVersionValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelProgress
            // 
            this.panelProgress.Controls.Add(this.buttonBack);
            this.panelProgress.Controls.Add(this.buttonInstallAll);
            this.panelProgress.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelProgress.Location = new System.Drawing.Point(0, 315);
            this.panelProgress.Name = "panelProgress";
            this.panelProgress.Size = new System.Drawing.Size(459, 40);
            this.panelProgress.TabIndex = 9;
            // 
            // buttonBack
            // 
            this.buttonBack.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.buttonBack.Location = new System.Drawing.Point(268, 7);
            this.buttonBack.Name = "buttonBack";
            this.buttonBack.Size = new System.Drawing.Size(75, 23);
            this.buttonBack.TabIndex = 25;
            this.buttonBack.Text = "< Back";
            this.buttonBack.UseVisualStyleBackColor = true;
            this.buttonBack.Click += new System.EventHandler(this.buttonBack_Click);
            // 
            // buttonInstallAll
            // 
            this.buttonInstallAll.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.buttonInstallAll.Enabled = false;
            this.buttonInstallAll.Location = new System.Drawing.Point(350, 7);
            this.buttonInstallAll.Name = "buttonInstallAll";
            this.buttonInstallAll.Size = new System.Drawing.Size(75, 23);
            this.buttonInstallAll.TabIndex = 24;
            this.buttonInstallAll.Text = "Next >";
            this.buttonInstallAll.UseVisualStyleBackColor = true;
            this.buttonInstallAll.Click += new System.EventHandler(this.buttonInstallAll_Click);
            // 
            // panelLogo
            // 
            this.panelLogo.Controls.Add(this.picQuatefenLogo);
            this.panelLogo.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelLogo.Location = new System.Drawing.Point(0, 355);
            this.panelLogo.Name = "panelLogo";
            this.panelLogo.Size = new System.Drawing.Size(459, 34);
            this.panelLogo.TabIndex = 8;
            // 
            // picQuatefenLogo
            // 
            this.picQuatefenLogo.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.picQuatefenLogo.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.picQuatefenLogo.Location = new System.Drawing.Point(325, 12);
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
            this.statusStrip.Location = new System.Drawing.Point(0, 389);
            this.statusStrip.Margin = new System.Windows.Forms.Padding(10);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(459, 22);
            this.statusStrip.SizingGrip = false;
            this.statusStrip.TabIndex = 8;
            // 
            // labelCopyright
            // 
            this.labelCopyright.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.labelCopyright.Name = "labelCopyright";
            this.labelCopyright.Size = new System.Drawing.Size(444, 17);
            this.labelCopyright.Spring = true;
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.labelTitle);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(459, 53);
            this.panelTop.TabIndex = 7;
            // 
            // labelTitle
            // 
            this.labelTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.labelTitle.AutoSize = true;
            this.labelTitle.Location = new System.Drawing.Point(183, 21);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new System.Drawing.Size(93, 13);
            this.labelTitle.TabIndex = 1;
            this.labelTitle.Text = "Appliance Checks";
            this.labelTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // timerProgress
            // 
            this.timerProgress.Interval = 500;
            this.timerProgress.Tick += new System.EventHandler(this.timerProgress_Tick);
            // 
            // FormServerChecks
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(459, 411);
            this.Controls.Add(this.panelMain);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(475, 450);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(475, 450);
            this.Name = "FormServerChecks";
            this.Text = "FormServerChecksPerforming";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormServerChecksPerforming_FormClosing);
            this.Load += new System.EventHandler(this.FormServerChecksPerforming_Load);
            this.Resize += new System.EventHandler(this.FormServerChecks_Resize);
            this.panelMain.ResumeLayout(false);
            this.panelMain.PerformLayout();
            this.panelInner.ResumeLayout(false);
            this.panelInstallAll.ResumeLayout(false);
            this.panelInstallAll.PerformLayout();
            this.panelGDSS.ResumeLayout(false);
            this.panelGDSS.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureGDSS)).EndInit();
            this.panelGHS.ResumeLayout(false);
            this.panelGHS.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureGHS)).EndInit();
            this.panelMongo.ResumeLayout(false);
            this.panelMongo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureMongo)).EndInit();
            this.panelRuntimes.ResumeLayout(false);
            this.panelRuntimes.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureRuntimes)).EndInit();
            this.panelIIS.ResumeLayout(false);
            this.panelIIS.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureIIS)).EndInit();
            this.panelServerVersion.ResumeLayout(false);
            this.panelServerVersion.PerformLayout();
            this.panelProgress.ResumeLayout(false);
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
        private System.Windows.Forms.Label labelGDSSValue;
        private System.Windows.Forms.Label labelGHSValue;
        private System.Windows.Forms.Label labelMongoValue;
        private System.Windows.Forms.Label labelRuntimesValue;
        private System.Windows.Forms.Label labelIISValue;
        private System.Windows.Forms.Label labelVersionValue;
        private System.Windows.Forms.PictureBox pictureGDSS;
        private System.Windows.Forms.PictureBox pictureGHS;
        private System.Windows.Forms.PictureBox pictureMongo;
        private System.Windows.Forms.PictureBox pictureRuntimes;
        private System.Windows.Forms.PictureBox pictureIIS;
        private System.Windows.Forms.Label labelGDSSTitle;
        private System.Windows.Forms.Label labelGHSTitle;
        private System.Windows.Forms.Label labelMongoTitle;
        private System.Windows.Forms.Label labellRuntimesTitle;
        private System.Windows.Forms.Label labelIISTitle;
        private System.Windows.Forms.Button buttonInstallIIS;
        private System.Windows.Forms.Button buttonInstallGDSS;
        private System.Windows.Forms.Button buttonInstallGHS;
        private System.Windows.Forms.Button buttonInstallMongo;
        private System.Windows.Forms.Button buttonInstallRuntimes;
        private System.Windows.Forms.Timer timerProgress;
        private System.Windows.Forms.Panel panelLogo;
        private System.Windows.Forms.Panel panelTop;
        private System.Windows.Forms.Panel panelProgress;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel labelCopyright;
        private System.Windows.Forms.Panel panelRuntimes;
        private System.Windows.Forms.Panel panelServerVersion;
        private System.Windows.Forms.Panel panelGHS;
        private System.Windows.Forms.Panel panelMongo;
        private System.Windows.Forms.Panel panelIIS;
        private System.Windows.Forms.Panel panelGDSS;
        private System.Windows.Forms.Panel panelInstallAll;
        private System.Windows.Forms.ProgressBar progressStatus;
        private System.Windows.Forms.Label labelProgressStatus;
        private System.Windows.Forms.Button buttonBack;
        private System.Windows.Forms.Button buttonInstallAll;
    }
}
