namespace RenneNo.Winforms.Views
{
    partial class FormSiteUpdates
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
            this.groupBoxUpdateSettings = new System.Windows.Forms.GroupBox();
            this.checkBoxDeleteKeys = new System.Windows.Forms.CheckBox();
            this.checkBoxAddNewKeys = new System.Windows.Forms.CheckBox();
            this.checkBoxReplaceValues = new System.Windows.Forms.CheckBox();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.labelCopyright = new System.Windows.Forms.ToolStripStatusLabel();
            this.picQuatefenLogo = new System.Windows.Forms.PictureBox();
            this.buttonClose = new System.Windows.Forms.Button();
            this.buttonCheckInstall = new System.Windows.Forms.Button();
            this.progressBarUpdates = new System.Windows.Forms.ProgressBar();
            this.pictureBoxStatus = new System.Windows.Forms.PictureBox();
            this.labelStatus = new System.Windows.Forms.Label();
            this.labelTitle = new System.Windows.Forms.Label();
            this.timerSiteUpdates = new System.Windows.Forms.Timer(this.components);
            this.toolTipUpdates = new System.Windows.Forms.ToolTip(this.components);
            this.panelMain.SuspendLayout();
            this.groupBoxUpdateSettings.SuspendLayout();
            this.statusStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picQuatefenLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxStatus)).BeginInit();
            this.SuspendLayout();
            // 
            // panelMain
            // 
            this.panelMain.Controls.Add(this.groupBoxUpdateSettings);
            this.panelMain.Controls.Add(this.statusStrip);
            this.panelMain.Controls.Add(this.picQuatefenLogo);
            this.panelMain.Controls.Add(this.buttonClose);
            this.panelMain.Controls.Add(this.buttonCheckInstall);
            this.panelMain.Controls.Add(this.progressBarUpdates);
            this.panelMain.Controls.Add(this.pictureBoxStatus);
            this.panelMain.Controls.Add(this.labelStatus);
            this.panelMain.Controls.Add(this.labelTitle);
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Location = new System.Drawing.Point(0, 0);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(559, 261);
            this.panelMain.TabIndex = 0;
            // 
            // groupBoxUpdateSettings
            // 
            this.groupBoxUpdateSettings.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxUpdateSettings.Controls.Add(this.checkBoxDeleteKeys);
            this.groupBoxUpdateSettings.Controls.Add(this.checkBoxAddNewKeys);
            this.groupBoxUpdateSettings.Controls.Add(this.checkBoxReplaceValues);
            this.groupBoxUpdateSettings.Enabled = false;
            this.groupBoxUpdateSettings.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxUpdateSettings.Location = new System.Drawing.Point(33, 119);
            this.groupBoxUpdateSettings.Name = "groupBoxUpdateSettings";
            this.groupBoxUpdateSettings.Size = new System.Drawing.Size(491, 49);
            this.groupBoxUpdateSettings.TabIndex = 11;
            this.groupBoxUpdateSettings.TabStop = false;
            this.groupBoxUpdateSettings.Text = "Update Settings";
            this.groupBoxUpdateSettings.Visible = false;
            this.groupBoxUpdateSettings.VisibleChanged += new System.EventHandler(this.groupBoxUpdateSettings_VisibleChanged);
            // 
            // checkBoxDeleteKeys
            // 
            this.checkBoxDeleteKeys.AutoSize = true;
            this.checkBoxDeleteKeys.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxDeleteKeys.Location = new System.Drawing.Point(278, 22);
            this.checkBoxDeleteKeys.Name = "checkBoxDeleteKeys";
            this.checkBoxDeleteKeys.Size = new System.Drawing.Size(134, 17);
            this.checkBoxDeleteKeys.TabIndex = 16;
            this.checkBoxDeleteKeys.Text = "Delete Obsolete Keys?";
            this.toolTipUpdates.SetToolTip(this.checkBoxDeleteKeys, "Check if you want to delete all keysfrom the current configurationfile not found in the updated configuration file.\r\n(Note: Everything will be backed up before updating.)");
            this.checkBoxDeleteKeys.UseVisualStyleBackColor = true;
            // 
            // checkBoxAddNewKeys
            // 
            this.checkBoxAddNewKeys.AutoSize = true;
            this.checkBoxAddNewKeys.Checked = true;
            this.checkBoxAddNewKeys.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxAddNewKeys.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxAddNewKeys.Location = new System.Drawing.Point(151, 22);
            this.checkBoxAddNewKeys.Name = "checkBoxAddNewKeys";
            this.checkBoxAddNewKeys.Size = new System.Drawing.Size(102, 17);
            this.checkBoxAddNewKeys.TabIndex = 15;
            this.checkBoxAddNewKeys.Text = "Add New Keys?";
            this.toolTipUpdates.SetToolTip(this.checkBoxAddNewKeys, "Check if you want to add all new keys and their default values from updated configuration file.\r\n(Note: Everything will be backed up before updating.)");
            this.checkBoxAddNewKeys.UseVisualStyleBackColor = true;
            // 
            // checkBoxReplaceValues
            // 
            this.checkBoxReplaceValues.AutoSize = true;
            this.checkBoxReplaceValues.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxReplaceValues.Location = new System.Drawing.Point(19, 22);
            this.checkBoxReplaceValues.Name = "checkBoxReplaceValues";
            this.checkBoxReplaceValues.Size = new System.Drawing.Size(107, 17);
            this.checkBoxReplaceValues.TabIndex = 14;
            this.checkBoxReplaceValues.Text = "Replace Values?";
            this.toolTipUpdates.SetToolTip(this.checkBoxReplaceValues, "Check if you want to replace values in existing configuration file with the ones in updated configuration file.\r\n(Note: Everything will be backed up before updating.)");
            this.checkBoxReplaceValues.UseVisualStyleBackColor = true;
            // 
            // statusStrip
            // 
            this.statusStrip.BackColor = System.Drawing.Color.White;
            this.statusStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Visible;
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.labelCopyright});
            this.statusStrip.Location = new System.Drawing.Point(0, 239);
            this.statusStrip.Margin = new System.Windows.Forms.Padding(10);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(559, 22);
            this.statusStrip.SizingGrip = false;
            this.statusStrip.TabIndex = 10;
            // 
            // labelCopyright
            // 
            this.labelCopyright.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.labelCopyright.Name = "labelCopyright";
            this.labelCopyright.Size = new System.Drawing.Size(544, 17);
            this.labelCopyright.Spring = true;
            // 
            // picQuatefenLogo
            // 
            this.picQuatefenLogo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.picQuatefenLogo.Location = new System.Drawing.Point(424, 216);
            this.picQuatefenLogo.Margin = new System.Windows.Forms.Padding(0);
            this.picQuatefenLogo.Name = "picQuatefenLogo";
            this.picQuatefenLogo.Size = new System.Drawing.Size(100, 19);
            this.picQuatefenLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picQuatefenLogo.TabIndex = 9;
            this.picQuatefenLogo.TabStop = false;
            // 
            // buttonClose
            // 
            this.buttonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonClose.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.buttonClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonClose.Location = new System.Drawing.Point(464, 183);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(60, 23);
            this.buttonClose.TabIndex = 5;
            this.buttonClose.Text = "Close";
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // buttonCheckInstall
            // 
            this.buttonCheckInstall.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCheckInstall.Location = new System.Drawing.Point(365, 183);
            this.buttonCheckInstall.Name = "buttonCheckInstall";
            this.buttonCheckInstall.Size = new System.Drawing.Size(84, 23);
            this.buttonCheckInstall.TabIndex = 4;
            this.buttonCheckInstall.Text = "button1";
            this.buttonCheckInstall.UseVisualStyleBackColor = true;
            this.buttonCheckInstall.Visible = false;
            this.buttonCheckInstall.Click += new System.EventHandler(this.buttonCheckInstall_Click);
            // 
            // progressBarUpdates
            // 
            this.progressBarUpdates.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBarUpdates.Location = new System.Drawing.Point(33, 79);
            this.progressBarUpdates.Name = "progressBarUpdates";
            this.progressBarUpdates.Size = new System.Drawing.Size(491, 23);
            this.progressBarUpdates.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.progressBarUpdates.TabIndex = 3;
            this.progressBarUpdates.Visible = false;
            // 
            // pictureBoxStatus
            // 
            this.pictureBoxStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBoxStatus.Location = new System.Drawing.Point(509, 58);
            this.pictureBoxStatus.Name = "pictureBoxStatus";
            this.pictureBoxStatus.Size = new System.Drawing.Size(15, 15);
            this.pictureBoxStatus.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxStatus.TabIndex = 2;
            this.pictureBoxStatus.TabStop = false;
            // 
            // labelStatus
            // 
            this.labelStatus.Location = new System.Drawing.Point(30, 42);
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Size = new System.Drawing.Size(473, 31);
            this.labelStatus.TabIndex = 1;
            this.labelStatus.Tag = "Checking for updates. Please Wait.....";
            this.labelStatus.Text = "Checking for updates. Please Wait.....";
            this.labelStatus.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // labelTitle
            // 
            this.labelTitle.AutoSize = true;
            this.labelTitle.Location = new System.Drawing.Point(12, 11);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new System.Drawing.Size(65, 13);
            this.labelTitle.TabIndex = 0;
            this.labelTitle.Text = "Updates for ";
            // 
            // timerSiteUpdates
            // 
            this.timerSiteUpdates.Interval = 500;
            this.timerSiteUpdates.Tick += new System.EventHandler(this.timerSiteUpdates_Tick);
            // 
            // toolTipUpdates
            // 
            this.toolTipUpdates.AutomaticDelay = 0;
            this.toolTipUpdates.AutoPopDelay = 30000;
            this.toolTipUpdates.InitialDelay = 0;
            this.toolTipUpdates.IsBalloon = true;
            this.toolTipUpdates.ReshowDelay = 0;
            this.toolTipUpdates.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            // 
            // FormSiteUpdates
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonClose;
            this.ClientSize = new System.Drawing.Size(559, 261);
            this.Controls.Add(this.panelMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(575, 300);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(525, 280);
            this.Name = "FormSiteUpdates";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FormUpdates";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormSiteUpdates_FormClosing);
            this.Load += new System.EventHandler(this.FormSiteUpdates_Load);
            this.Shown += new System.EventHandler(this.FormSiteUpdates_Shown);
            this.panelMain.ResumeLayout(false);
            this.panelMain.PerformLayout();
            this.groupBoxUpdateSettings.ResumeLayout(false);
            this.groupBoxUpdateSettings.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picQuatefenLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxStatus)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panelMain;
        private System.Windows.Forms.Label labelStatus;
        private System.Windows.Forms.Label labelTitle;
        private System.Windows.Forms.PictureBox pictureBoxStatus;
        private System.Windows.Forms.ProgressBar progressBarUpdates;
        private System.Windows.Forms.Button buttonClose;
        private System.Windows.Forms.Button buttonCheckInstall;
        private System.Windows.Forms.PictureBox picQuatefenLogo;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel labelCopyright;
        private System.Windows.Forms.Timer timerSiteUpdates;
        private System.Windows.Forms.GroupBox groupBoxUpdateSettings;
        private System.Windows.Forms.CheckBox checkBoxDeleteKeys;
        private System.Windows.Forms.CheckBox checkBoxAddNewKeys;
        private System.Windows.Forms.CheckBox checkBoxReplaceValues;
        private System.Windows.Forms.ToolTip toolTipUpdates;
    }
}
