namespace RenneNo.Winforms.Views
{
    partial class FormAddNewSite_Process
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
            this.buttonChecks = new System.Windows.Forms.Button();
            this.buttonRetry = new System.Windows.Forms.Button();
            this.labelInformation = new System.Windows.Forms.Label();
            this.labelProgressStatus = new System.Windows.Forms.Label();
            this.progressBarStatus = new System.Windows.Forms.ProgressBar();
            this.panelProgress = new System.Windows.Forms.Panel();
            this.pictureProgressStatus = new System.Windows.Forms.PictureBox();
            this.pictureConfirmStatus = new System.Windows.Forms.PictureBox();
            this.pictureCertificateStatus = new System.Windows.Forms.PictureBox();
            this.pictureConfigureSiteStatus = new System.Windows.Forms.PictureBox();
            this.labelProgress = new System.Windows.Forms.Label();
            this.pictureProgressIcon = new System.Windows.Forms.PictureBox();
            this.labelConfirm = new System.Windows.Forms.Label();
            this.labelCertifcate = new System.Windows.Forms.Label();
            this.labelConfigureSite = new System.Windows.Forms.Label();
            this.pictureConfirmIcon = new System.Windows.Forms.PictureBox();
            this.pictureCertificateIcon = new System.Windows.Forms.PictureBox();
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
            this.toolTipConfirm = new System.Windows.Forms.ToolTip(this.components);
            this.timerAddSiteProcess = new System.Windows.Forms.Timer(this.components);
            this.panelMain.SuspendLayout();
            this.panelCenter.SuspendLayout();
            this.panelInput.SuspendLayout();
            this.panelProgress.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureProgressStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureConfirmStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureCertificateStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureConfigureSiteStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureProgressIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureConfirmIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureCertificateIcon)).BeginInit();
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
            this.panelInput.Controls.Add(this.buttonChecks);
            this.panelInput.Controls.Add(this.buttonRetry);
            this.panelInput.Controls.Add(this.labelInformation);
            this.panelInput.Controls.Add(this.labelProgressStatus);
            this.panelInput.Controls.Add(this.progressBarStatus);
            this.panelInput.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelInput.Location = new System.Drawing.Point(0, 148);
            this.panelInput.Name = "panelInput";
            this.panelInput.Size = new System.Drawing.Size(734, 360);
            this.panelInput.TabIndex = 9577;
            this.panelInput.TabStop = true;
            // 
            // buttonChecks
            // 
            this.buttonChecks.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonChecks.Enabled = false;
            this.buttonChecks.Location = new System.Drawing.Point(534, 245);
            this.buttonChecks.Name = "buttonChecks";
            this.buttonChecks.Size = new System.Drawing.Size(75, 23);
            this.buttonChecks.TabIndex = 4;
            this.buttonChecks.Text = "Run Checks";
            this.buttonChecks.UseVisualStyleBackColor = true;
            this.buttonChecks.Visible = false;
            this.buttonChecks.Click += new System.EventHandler(this.buttonChecks_Click);
            // 
            // buttonRetry
            // 
            this.buttonRetry.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonRetry.Enabled = false;
            this.buttonRetry.Location = new System.Drawing.Point(628, 245);
            this.buttonRetry.Name = "buttonRetry";
            this.buttonRetry.Size = new System.Drawing.Size(75, 23);
            this.buttonRetry.TabIndex = 3;
            this.buttonRetry.Text = "Retry";
            this.buttonRetry.UseVisualStyleBackColor = true;
            this.buttonRetry.Visible = false;
            this.buttonRetry.Click += new System.EventHandler(this.buttonRetry_Click);
            // 
            // labelInformation
            // 
            this.labelInformation.Enabled = false;
            this.labelInformation.Location = new System.Drawing.Point(317, 38);
            this.labelInformation.Name = "labelInformation";
            this.labelInformation.Size = new System.Drawing.Size(100, 78);
            this.labelInformation.TabIndex = 2;
            this.labelInformation.Text = "label1";
            // 
            // labelProgressStatus
            // 
            this.labelProgressStatus.Location = new System.Drawing.Point(30, 165);
            this.labelProgressStatus.Name = "labelProgressStatus";
            this.labelProgressStatus.Size = new System.Drawing.Size(47, 29);
            this.labelProgressStatus.TabIndex = 1;
            this.labelProgressStatus.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // progressBarStatus
            // 
            this.progressBarStatus.Location = new System.Drawing.Point(30, 197);
            this.progressBarStatus.MarqueeAnimationSpeed = 20;
            this.progressBarStatus.Name = "progressBarStatus";
            this.progressBarStatus.Size = new System.Drawing.Size(673, 23);
            this.progressBarStatus.Step = 50;
            this.progressBarStatus.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.progressBarStatus.TabIndex = 0;
            // 
            // panelProgress
            // 
            this.panelProgress.Controls.Add(this.pictureProgressStatus);
            this.panelProgress.Controls.Add(this.pictureConfirmStatus);
            this.panelProgress.Controls.Add(this.pictureCertificateStatus);
            this.panelProgress.Controls.Add(this.pictureConfigureSiteStatus);
            this.panelProgress.Controls.Add(this.labelProgress);
            this.panelProgress.Controls.Add(this.pictureProgressIcon);
            this.panelProgress.Controls.Add(this.labelConfirm);
            this.panelProgress.Controls.Add(this.labelCertifcate);
            this.panelProgress.Controls.Add(this.labelConfigureSite);
            this.panelProgress.Controls.Add(this.pictureConfirmIcon);
            this.panelProgress.Controls.Add(this.pictureCertificateIcon);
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
            this.pictureProgressStatus.Enabled = false;
            this.pictureProgressStatus.Location = new System.Drawing.Point(549, 40);
            this.pictureProgressStatus.Name = "pictureProgressStatus";
            this.pictureProgressStatus.Size = new System.Drawing.Size(20, 20);
            this.pictureProgressStatus.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureProgressStatus.TabIndex = 473;
            this.pictureProgressStatus.TabStop = false;
            // 
            // pictureConfirmStatus
            // 
            this.pictureConfirmStatus.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pictureConfirmStatus.Enabled = false;
            this.pictureConfirmStatus.Location = new System.Drawing.Point(424, 42);
            this.pictureConfirmStatus.Name = "pictureConfirmStatus";
            this.pictureConfirmStatus.Size = new System.Drawing.Size(15, 15);
            this.pictureConfirmStatus.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureConfirmStatus.TabIndex = 465;
            this.pictureConfirmStatus.TabStop = false;
            // 
            // pictureCertificateStatus
            // 
            this.pictureCertificateStatus.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pictureCertificateStatus.Enabled = false;
            this.pictureCertificateStatus.Location = new System.Drawing.Point(296, 42);
            this.pictureCertificateStatus.Name = "pictureCertificateStatus";
            this.pictureCertificateStatus.Size = new System.Drawing.Size(15, 15);
            this.pictureCertificateStatus.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureCertificateStatus.TabIndex = 464;
            this.pictureCertificateStatus.TabStop = false;
            // 
            // pictureConfigureSiteStatus
            // 
            this.pictureConfigureSiteStatus.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pictureConfigureSiteStatus.Enabled = false;
            this.pictureConfigureSiteStatus.Location = new System.Drawing.Point(167, 42);
            this.pictureConfigureSiteStatus.Name = "pictureConfigureSiteStatus";
            this.pictureConfigureSiteStatus.Size = new System.Drawing.Size(15, 15);
            this.pictureConfigureSiteStatus.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureConfigureSiteStatus.TabIndex = 463;
            this.pictureConfigureSiteStatus.TabStop = false;
            // 
            // labelProgress
            // 
            this.labelProgress.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelProgress.AutoSize = true;
            this.labelProgress.Enabled = false;
            this.labelProgress.Location = new System.Drawing.Point(531, 72);
            this.labelProgress.Name = "labelProgress";
            this.labelProgress.Size = new System.Drawing.Size(48, 13);
            this.labelProgress.TabIndex = 474;
            this.labelProgress.Text = "Progress";
            // 
            // pictureProgressIcon
            // 
            this.pictureProgressIcon.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pictureProgressIcon.Enabled = false;
            this.pictureProgressIcon.Location = new System.Drawing.Point(548, 11);
            this.pictureProgressIcon.Name = "pictureProgressIcon";
            this.pictureProgressIcon.Size = new System.Drawing.Size(23, 23);
            this.pictureProgressIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureProgressIcon.TabIndex = 472;
            this.pictureProgressIcon.TabStop = false;
            // 
            // labelConfirm
            // 
            this.labelConfirm.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelConfirm.AutoSize = true;
            this.labelConfirm.Enabled = false;
            this.labelConfirm.Location = new System.Drawing.Point(411, 72);
            this.labelConfirm.Name = "labelConfirm";
            this.labelConfirm.Size = new System.Drawing.Size(42, 13);
            this.labelConfirm.TabIndex = 467;
            this.labelConfirm.Text = "Confirm";
            // 
            // labelCertifcate
            // 
            this.labelCertifcate.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelCertifcate.AutoSize = true;
            this.labelCertifcate.Enabled = false;
            this.labelCertifcate.Location = new System.Drawing.Point(250, 72);
            this.labelCertifcate.Name = "labelCertifcate";
            this.labelCertifcate.Size = new System.Drawing.Size(116, 26);
            this.labelCertifcate.TabIndex = 466;
            this.labelCertifcate.Text = "Certificate / \r\nQuatefen Configuration";
            this.labelCertifcate.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // labelConfigureSite
            // 
            this.labelConfigureSite.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelConfigureSite.AutoSize = true;
            this.labelConfigureSite.Enabled = false;
            this.labelConfigureSite.Location = new System.Drawing.Point(139, 72);
            this.labelConfigureSite.Name = "labelConfigureSite";
            this.labelConfigureSite.Size = new System.Drawing.Size(73, 13);
            this.labelConfigureSite.TabIndex = 471;
            this.labelConfigureSite.Text = "Configure Site";
            // 
            // pictureConfirmIcon
            // 
            this.pictureConfirmIcon.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pictureConfirmIcon.Enabled = false;
            this.pictureConfirmIcon.Location = new System.Drawing.Point(420, 11);
            this.pictureConfirmIcon.Name = "pictureConfirmIcon";
            this.pictureConfirmIcon.Size = new System.Drawing.Size(23, 23);
            this.pictureConfirmIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureConfirmIcon.TabIndex = 462;
            this.pictureConfirmIcon.TabStop = false;
            // 
            // pictureCertificateIcon
            // 
            this.pictureCertificateIcon.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pictureCertificateIcon.Enabled = false;
            this.pictureCertificateIcon.Location = new System.Drawing.Point(292, 11);
            this.pictureCertificateIcon.Name = "pictureCertificateIcon";
            this.pictureCertificateIcon.Size = new System.Drawing.Size(23, 23);
            this.pictureCertificateIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureCertificateIcon.TabIndex = 461;
            this.pictureCertificateIcon.TabStop = false;
            // 
            // pictureConfigureSiteIcon
            // 
            this.pictureConfigureSiteIcon.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pictureConfigureSiteIcon.Enabled = false;
            this.pictureConfigureSiteIcon.Location = new System.Drawing.Point(164, 11);
            this.pictureConfigureSiteIcon.Name = "pictureConfigureSiteIcon";
            this.pictureConfigureSiteIcon.Size = new System.Drawing.Size(23, 23);
            this.pictureConfigureSiteIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureConfigureSiteIcon.TabIndex = 460;
            this.pictureConfigureSiteIcon.TabStop = false;
            // 
            // panelProgressLine_3
            // 
            this.panelProgressLine_3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panelProgressLine_3.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.panelProgressLine_3.Location = new System.Drawing.Point(438, 48);
            this.panelProgressLine_3.Name = "panelProgressLine_3";
            this.panelProgressLine_3.Size = new System.Drawing.Size(113, 2);
            this.panelProgressLine_3.TabIndex = 470;
            // 
            // panelProgressLine_2
            // 
            this.panelProgressLine_2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panelProgressLine_2.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.panelProgressLine_2.Location = new System.Drawing.Point(311, 48);
            this.panelProgressLine_2.Name = "panelProgressLine_2";
            this.panelProgressLine_2.Size = new System.Drawing.Size(115, 2);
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
            this.panelLogo.Location = new System.Drawing.Point(0, 508);
            this.panelLogo.Name = "panelLogo";
            this.panelLogo.Size = new System.Drawing.Size(734, 31);
            this.panelLogo.TabIndex = 9;
            // 
            // picQuatefenLogo
            // 
            this.picQuatefenLogo.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.picQuatefenLogo.Location = new System.Drawing.Point(603, 3);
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
            this.labelTitle.Text = "Add a New Site - Step 4 / 4";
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
            // timerAddSiteProcess
            // 
            this.timerAddSiteProcess.Interval = 500;
            this.timerAddSiteProcess.Tick += new System.EventHandler(this.timerAddSiteProcess_Tick);
            // 
            // FormAddNewSite_Process
            // 
            this.AcceptButton = this.buttonRetry;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(734, 561);
            this.Controls.Add(this.panelMain);
            this.MinimumSize = new System.Drawing.Size(480, 225);
            this.Name = "FormAddNewSite_Process";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = " FormAddNewSite - Progress";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormAddNewSite_FormClosing);
            this.Load += new System.EventHandler(this.FormAddNewSite_Load);
            this.Resize += new System.EventHandler(this.FormAddNewSite_Resize);
            this.panelMain.ResumeLayout(false);
            this.panelCenter.ResumeLayout(false);
            this.panelCenter.PerformLayout();
            this.panelInput.ResumeLayout(false);
            this.panelProgress.ResumeLayout(false);
            this.panelProgress.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureProgressStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureConfirmStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureCertificateStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureConfigureSiteStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureProgressIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureConfirmIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureCertificateIcon)).EndInit();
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
        private System.Windows.Forms.ToolTip toolTipConfirm;
        private System.Windows.Forms.Panel panelCenter;
        private System.Windows.Forms.Panel panelProgress;
        private System.Windows.Forms.Panel panelLogo;
        private System.Windows.Forms.PictureBox picQuatefenLogo;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel labelCopyright;
        private System.Windows.Forms.Panel panelHeader;
        private System.Windows.Forms.Label labelTitle;
        private System.Windows.Forms.Panel panelInput;
        private System.Windows.Forms.Label labelProgressStatus;
        private System.Windows.Forms.ProgressBar progressBarStatus;
        private System.Windows.Forms.Label labelInformation;
        private System.Windows.Forms.Button buttonRetry;
        private System.Windows.Forms.Panel panelProgressLine_3;
        private System.Windows.Forms.Label labelProgress;
        private System.Windows.Forms.PictureBox pictureProgressStatus;
        private System.Windows.Forms.PictureBox pictureProgressIcon;
        private System.Windows.Forms.Panel panelProgressLine_2;
        private System.Windows.Forms.Panel panelProgressLine_1;
        private System.Windows.Forms.Label labelConfirm;
        private System.Windows.Forms.Label labelCertifcate;
        private System.Windows.Forms.Label labelConfigureSite;
        private System.Windows.Forms.PictureBox pictureConfirmStatus;
        private System.Windows.Forms.PictureBox pictureCertificateStatus;
        private System.Windows.Forms.PictureBox pictureConfigureSiteStatus;
        private System.Windows.Forms.PictureBox pictureConfirmIcon;
        private System.Windows.Forms.PictureBox pictureCertificateIcon;
        private System.Windows.Forms.PictureBox pictureConfigureSiteIcon;
        private System.Windows.Forms.Button buttonChecks;
        private System.Windows.Forms.Timer timerAddSiteProcess;
    }
}
