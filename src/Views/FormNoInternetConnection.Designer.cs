namespace RenneNo.Winforms.Views
{
	partial class FormNoInternetConnection
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.StatusStrip statusStrip;
		private System.Windows.Forms.ToolStripStatusLabel labelCopyright;
		private System.Windows.Forms.Panel panelMain;
		private System.Windows.Forms.Button buttonRetry;
		private System.Windows.Forms.PictureBox picQuatefenLogo;
		private System.Windows.Forms.Label labelInformation;
		private System.Windows.Forms.PictureBox pictureBoxNoInternet;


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
			this.statusStrip = new System.Windows.Forms.StatusStrip();
			this.labelCopyright = new System.Windows.Forms.ToolStripStatusLabel();
			this.panelMain = new System.Windows.Forms.Panel();
			this.buttonRetry = new System.Windows.Forms.Button();
			this.picQuatefenLogo = new System.Windows.Forms.PictureBox();
			this.labelInformation = new System.Windows.Forms.Label();
			this.pictureBoxNoInternet = new System.Windows.Forms.PictureBox();
			this.statusStrip.SuspendLayout();
			this.panelMain.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picQuatefenLogo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxNoInternet)).BeginInit();
			this.SuspendLayout();
			// 
			// statusStrip
			// 
			this.statusStrip.BackColor = System.Drawing.Color.White;
			this.statusStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Visible;
			this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.labelCopyright});
			this.statusStrip.Location = new System.Drawing.Point(0, 189);
			this.statusStrip.Margin = new System.Windows.Forms.Padding(10);
			this.statusStrip.Name = "statusStrip";
			this.statusStrip.Size = new System.Drawing.Size(384, 22);
			this.statusStrip.SizingGrip = false;
			this.statusStrip.TabIndex = 2;
			// 
			// labelCopyright
			// 
			this.labelCopyright.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.labelCopyright.Name = "labelCopyright";
			this.labelCopyright.Size = new System.Drawing.Size(369, 17);
			this.labelCopyright.Spring = true;
			// 
			// panelMain
			// 
			this.panelMain.Controls.Add(this.buttonRetry);
			this.panelMain.Controls.Add(this.picQuatefenLogo);
			this.panelMain.Controls.Add(this.labelInformation);
			this.panelMain.Controls.Add(this.pictureBoxNoInternet);
			this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelMain.Location = new System.Drawing.Point(0, 0);
			this.panelMain.Name = "panelMain";
			this.panelMain.Size = new System.Drawing.Size(384, 189);
			this.panelMain.TabIndex = 3;
			// 
			// buttonRetry
			// 
			this.buttonRetry.Location = new System.Drawing.Point(296, 117);
			this.buttonRetry.Name = "buttonRetry";
			this.buttonRetry.Size = new System.Drawing.Size(65, 23);
			this.buttonRetry.TabIndex = 12;
			this.buttonRetry.Text = "Retry";
			this.buttonRetry.UseVisualStyleBackColor = true;
			this.buttonRetry.Click += new System.EventHandler(this.buttonRetry_Click);
			// 
			// picQuatefenLogo
			// 
			this.picQuatefenLogo.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.picQuatefenLogo.Location = new System.Drawing.Point(261, 160);
			this.picQuatefenLogo.Margin = new System.Windows.Forms.Padding(0);
			this.picQuatefenLogo.Name = "picQuatefenLogo";
			this.picQuatefenLogo.Size = new System.Drawing.Size(100, 19);
			this.picQuatefenLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.picQuatefenLogo.TabIndex = 11;
			this.picQuatefenLogo.TabStop = false;
			// 
			// labelInformation
			// 
			this.labelInformation.Location = new System.Drawing.Point(24, 30);
			this.labelInformation.Name = "labelInformation";
			this.labelInformation.Size = new System.Drawing.Size(337, 36);
			this.labelInformation.TabIndex = 10;
			this.labelInformation.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// pictureBoxNoInternet
			// 
			this.pictureBoxNoInternet.Location = new System.Drawing.Point(117, 19);
			this.pictureBoxNoInternet.Name = "pictureBoxNoInternet";
			this.pictureBoxNoInternet.Size = new System.Drawing.Size(150, 150);
			this.pictureBoxNoInternet.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBoxNoInternet.TabIndex = 13;
			this.pictureBoxNoInternet.TabStop = false;
			// 
			// FormNoInternetConnection
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(384, 211);
			this.Controls.Add(this.panelMain);
			this.Controls.Add(this.statusStrip);
			this.MaximizeBox = false;
			this.MaximumSize = new System.Drawing.Size(400, 250);
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(400, 250);
			this.Name = "FormNoInternetConnection";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "FormNoInternetConnection";
			this.Load += new System.EventHandler(this.FormNoInternetConnection_Load);
			this.Resize += new System.EventHandler(this.FormNoInternetConnection_Resize);
			this.statusStrip.ResumeLayout(false);
			this.statusStrip.PerformLayout();
			this.panelMain.ResumeLayout(false);
			this.panelMain.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.picQuatefenLogo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxNoInternet)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
	}
}
