namespace RenneNo.Winforms.Views
{
    partial class FormApplicationHomepage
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

        private void InitializeComponent()
        {
            this.panelMain = new System.Windows.Forms.Panel();
            this.picQuatefenLogo = new System.Windows.Forms.PictureBox();
            this.buttonStart = new System.Windows.Forms.Button();
            this.labelInformation = new System.Windows.Forms.Label();
            this.labelTitle = new System.Windows.Forms.Label();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.labelCopyright = new System.Windows.Forms.ToolStripStatusLabel();
            this.panelMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picQuatefenLogo)).BeginInit();
            this.statusStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelMain
            // 
            this.panelMain.AutoSize = true;
            this.panelMain.Controls.Add(this.picQuatefenLogo);
            this.panelMain.Controls.Add(this.buttonStart);
            this.panelMain.Controls.Add(this.labelInformation);
            this.panelMain.Controls.Add(this.labelTitle);
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Location = new System.Drawing.Point(0, 0);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(524, 364);
            this.panelMain.TabIndex = 2;
            // 
            // picQuatefenLogo
            // 
            this.picQuatefenLogo.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.picQuatefenLogo.Location = new System.Drawing.Point(375, 326);
            this.picQuatefenLogo.Margin = new System.Windows.Forms.Padding(0);
            this.picQuatefenLogo.Name = "picQuatefenLogo";
            this.picQuatefenLogo.Size = new System.Drawing.Size(100, 19);
            this.picQuatefenLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picQuatefenLogo.TabIndex = 7;
            this.picQuatefenLogo.TabStop = false;
            // 
            // buttonStart
            // 
            this.buttonStart.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.buttonStart.AutoSize = true;
            this.buttonStart.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.buttonStart.Location = new System.Drawing.Point(418, 276);
            this.buttonStart.Name = "buttonStart";
            this.buttonStart.Size = new System.Drawing.Size(45, 23);
            this.buttonStart.TabIndex = 6;
            this.buttonStart.Text = "Start";
            this.buttonStart.UseVisualStyleBackColor = true;
            this.buttonStart.Click += new System.EventHandler(this.buttonStart_Click);
            // 
            // labelInformation
            // 
            this.labelInformation.Enabled = false;
            this.labelInformation.Location = new System.Drawing.Point(50, 94);
            this.labelInformation.Name = "labelInformation";
            this.labelInformation.Size = new System.Drawing.Size(425, 171);
            this.labelInformation.TabIndex = 5;
            this.labelInformation.Text = string.Empty;
            // 
            // labelTitle
            // 
            this.labelTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.labelTitle.AutoSize = true;
            this.labelTitle.Location = new System.Drawing.Point(49, 35);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new System.Drawing.Size(0, 13);
            this.labelTitle.TabIndex = 2;
            this.labelTitle.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // statusStrip
            // 
            this.statusStrip.BackColor = System.Drawing.Color.White;
            this.statusStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Visible;
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.labelCopyright});
            this.statusStrip.Location = new System.Drawing.Point(0, 364);
            this.statusStrip.Margin = new System.Windows.Forms.Padding(10);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(524, 22);
            this.statusStrip.SizingGrip = false;
            this.statusStrip.TabIndex = 3;
            // 
            // labelCopyright
            // 
            this.labelCopyright.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.labelCopyright.Name = "labelCopyright";
            this.labelCopyright.Size = new System.Drawing.Size(509, 17);
            this.labelCopyright.Spring = true;
            // 
            // FormApplicationHomepage
            // 
            this.AcceptButton = this.buttonStart;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(524, 386);
            this.Controls.Add(this.panelMain);
            this.Controls.Add(this.statusStrip);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(540, 375);
            this.Name = "FormApplicationHomepage";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FormApplicationHomepage";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormApplicationHomepage_FormClosing);
            this.Load += new System.EventHandler(this.FormApplicationHomepage_Load);
            this.panelMain.ResumeLayout(false);
            this.panelMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picQuatefenLogo)).EndInit();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel panelMain;
        private System.Windows.Forms.PictureBox picQuatefenLogo;
        private System.Windows.Forms.Button buttonStart;
        private System.Windows.Forms.Label labelInformation;
        private System.Windows.Forms.Label labelTitle;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel labelCopyright;
    }
}
