namespace RenneNo.Winforms.Views
{
    partial class FormFixEndpoints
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
            if ( disposing && ( components != null ) )
            {
                components.Dispose(  );
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent(  )
        {
            this.components = new System.ComponentModel.Container(  );
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( FormFixEndpoints ) );
            this.statusStrip = new System.Windows.Forms.StatusStrip(  );
            this.labelCopyright = new System.Windows.Forms.ToolStripStatusLabel(  );
            this.panelMain = new System.Windows.Forms.Panel(  );
            this.panelCenter = new System.Windows.Forms.Panel(  );
            this.groupBoxPhysicalPaths = new System.Windows.Forms.GroupBox(  );
            this.panelPhysicalPaths = new System.Windows.Forms.Panel(  );
            this.pictureBoxAdAuthPath = new System.Windows.Forms.PictureBox(  );
            this.buttonOpenAdAuthPathDialog = new System.Windows.Forms.Button(  );
            this.pictureBoxHybridToolsPath = new System.Windows.Forms.PictureBox(  );
            this.buttonOpenHybridToolsPathDialog = new System.Windows.Forms.Button(  );
            this.pictureBoxWorkspacePath = new System.Windows.Forms.PictureBox(  );
            this.buttonOpenWorkspacePathDialog = new System.Windows.Forms.Button(  );
            this.pictureBoxGwpHybridPath = new System.Windows.Forms.PictureBox(  );
            this.buttonOpenGwpHybridPathDialog = new System.Windows.Forms.Button(  );
            this.pictureBoxGwaPath = new System.Windows.Forms.PictureBox(  );
            this.buttonOpenGwaPathDialog = new System.Windows.Forms.Button(  );
            this.pictureBoxManagerPath = new System.Windows.Forms.PictureBox(  );
            this.buttonOpenManagerPathDialog = new System.Windows.Forms.Button(  );
            this.labelAdAuthPath = new System.Windows.Forms.Label(  );
            this.labelWorkspacePath = new System.Windows.Forms.Label(  );
            this.labelHybridToolsPath = new System.Windows.Forms.Label(  );
            this.labelGwpHybridPath = new System.Windows.Forms.Label(  );
            this.labelGwaPath = new System.Windows.Forms.Label(  );
            this.labelManagerPath = new System.Windows.Forms.Label(  );
            this.textBoxAdAuthPath = new System.Windows.Forms.TextBox(  );
            this.textBoxWorkspacePath = new System.Windows.Forms.TextBox(  );
            this.textBoxHybridToolsPath = new System.Windows.Forms.TextBox(  );
            this.textBoxGwpHybridPath = new System.Windows.Forms.TextBox(  );
            this.textBoxGwaPath = new System.Windows.Forms.TextBox(  );
            this.textBoxManagerPath = new System.Windows.Forms.TextBox(  );
            this.groupBoxCertificate = new System.Windows.Forms.GroupBox(  );
            this.pictureBoxCertificatePassword = new System.Windows.Forms.PictureBox(  );
            this.pictureBoxCertificateFile = new System.Windows.Forms.PictureBox(  );
            this.pictureBoxHoverShowPassword = new System.Windows.Forms.PictureBox(  );
            this.buttonOpenCertificateFileDialog = new System.Windows.Forms.Button(  );
            this.textBoxCertificatePassword = new System.Windows.Forms.TextBox(  );
            this.textBoxCertificateFile = new System.Windows.Forms.TextBox(  );
            this.labelCertificatePassword = new System.Windows.Forms.Label(  );
            this.labelCertificaeFile = new System.Windows.Forms.Label(  );
            this.panelBottom = new System.Windows.Forms.Panel(  );
            this.buttonCheck = new System.Windows.Forms.Button(  );
            this.buttonApply = new System.Windows.Forms.Button(  );
            this.buttonReset = new System.Windows.Forms.Button(  );
            this.picQuatefenLogo = new System.Windows.Forms.PictureBox(  );
            this.panelHeader = new System.Windows.Forms.Panel(  );
            this.labelCaution = new System.Windows.Forms.Label(  );
            this.labelSubtitle = new System.Windows.Forms.Label(  );
            this.labelTitle = new System.Windows.Forms.Label(  );
            this.toolTipFixEndpoints = new System.Windows.Forms.ToolTip( this.components );
            this.statusStrip.SuspendLayout(  );
            this.panelMain.SuspendLayout(  );
            this.panelCenter.SuspendLayout(  );
            this.groupBoxPhysicalPaths.SuspendLayout(  );
            this.panelPhysicalPaths.SuspendLayout(  );
            ( (System.ComponentModel.ISupportInitialize)( this.pictureBoxAdAuthPath ) ).BeginInit(  );
            ( (System.ComponentModel.ISupportInitialize)( this.pictureBoxHybridToolsPath ) ).BeginInit(  );
            ( (System.ComponentModel.ISupportInitialize)( this.pictureBoxWorkspacePath ) ).BeginInit(  );
            ( (System.ComponentModel.ISupportInitialize)( this.pictureBoxGwpHybridPath ) ).BeginInit(  );
            ( (System.ComponentModel.ISupportInitialize)( this.pictureBoxGwaPath ) ).BeginInit(  );
            ( (System.ComponentModel.ISupportInitialize)( this.pictureBoxManagerPath ) ).BeginInit(  );
            this.groupBoxCertificate.SuspendLayout(  );
            ( (System.ComponentModel.ISupportInitialize)( this.pictureBoxCertificatePassword ) ).BeginInit(  );
            ( (System.ComponentModel.ISupportInitialize)( this.pictureBoxCertificateFile ) ).BeginInit(  );
            ( (System.ComponentModel.ISupportInitialize)( this.pictureBoxHoverShowPassword ) ).BeginInit(  );
            this.panelBottom.SuspendLayout(  );
            ( (System.ComponentModel.ISupportInitialize)( this.picQuatefenLogo ) ).BeginInit(  );
            this.panelHeader.SuspendLayout(  );
            this.SuspendLayout(  );
            // 
            // statusStrip
            // 
            this.statusStrip.BackColor = System.Drawing.Color.White;
            this.statusStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Visible;
            this.statusStrip.Items.AddRange( new System.Windows.Forms.ToolStripItem[] {
            this.labelCopyright} );
            this.statusStrip.Location = new System.Drawing.Point( 0, 428 );
            this.statusStrip.Margin = new System.Windows.Forms.Padding( 10 );
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size( 661, 22 );
            this.statusStrip.SizingGrip = false;
            this.statusStrip.TabIndex = 5;
            // 
            // labelCopyright
            // 
            this.labelCopyright.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.labelCopyright.Name = "labelCopyright";
            this.labelCopyright.Size = new System.Drawing.Size( 646, 17 );
            this.labelCopyright.Spring = true;
            // 
            // panelMain
            // 
            this.panelMain.Controls.Add( this.panelCenter );
            this.panelMain.Controls.Add( this.panelBottom );
            this.panelMain.Controls.Add( this.panelHeader );
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Location = new System.Drawing.Point( 0, 0 );
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size( 661, 428 );
            this.panelMain.TabIndex = 6;
            // 
            // panelCenter
            // 
            this.panelCenter.AutoScroll = true;
            this.panelCenter.AutoScrollMargin = new System.Drawing.Size( 20, 20 );
            this.panelCenter.Controls.Add( this.groupBoxPhysicalPaths );
            this.panelCenter.Controls.Add( this.groupBoxCertificate );
            this.panelCenter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelCenter.Location = new System.Drawing.Point( 0, 80 );
            this.panelCenter.Name = "panelCenter";
            this.panelCenter.Size = new System.Drawing.Size( 661, 266 );
            this.panelCenter.TabIndex = 2;
            // 
            // groupBoxPhysicalPaths
            // 
            this.groupBoxPhysicalPaths.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.groupBoxPhysicalPaths.Controls.Add( this.panelPhysicalPaths );
            this.groupBoxPhysicalPaths.Location = new System.Drawing.Point( 25, 113 );
            this.groupBoxPhysicalPaths.Name = "groupBoxPhysicalPaths";
            this.groupBoxPhysicalPaths.Size = new System.Drawing.Size( 611, 133 );
            this.groupBoxPhysicalPaths.TabIndex = 5;
            this.groupBoxPhysicalPaths.TabStop = false;
            this.groupBoxPhysicalPaths.Text = "Physical Paths";
            // 
            // panelPhysicalPaths
            // 
            this.panelPhysicalPaths.AutoScroll = true;
            this.panelPhysicalPaths.AutoScrollMargin = new System.Drawing.Size( 20, 20 );
            this.panelPhysicalPaths.Controls.Add( this.pictureBoxAdAuthPath );
            this.panelPhysicalPaths.Controls.Add( this.buttonOpenAdAuthPathDialog );
            this.panelPhysicalPaths.Controls.Add( this.pictureBoxHybridToolsPath );
            this.panelPhysicalPaths.Controls.Add( this.buttonOpenHybridToolsPathDialog );
            this.panelPhysicalPaths.Controls.Add( this.pictureBoxWorkspacePath );
            this.panelPhysicalPaths.Controls.Add( this.buttonOpenWorkspacePathDialog );
            this.panelPhysicalPaths.Controls.Add( this.pictureBoxGwpHybridPath );
            this.panelPhysicalPaths.Controls.Add( this.buttonOpenGwpHybridPathDialog );
            this.panelPhysicalPaths.Controls.Add( this.pictureBoxGwaPath );
            this.panelPhysicalPaths.Controls.Add( this.buttonOpenGwaPathDialog );
            this.panelPhysicalPaths.Controls.Add( this.pictureBoxManagerPath );
            this.panelPhysicalPaths.Controls.Add( this.buttonOpenManagerPathDialog );
            this.panelPhysicalPaths.Controls.Add( this.labelAdAuthPath );
            this.panelPhysicalPaths.Controls.Add( this.labelWorkspacePath );
            this.panelPhysicalPaths.Controls.Add( this.labelHybridToolsPath );
            this.panelPhysicalPaths.Controls.Add( this.labelGwpHybridPath );
            this.panelPhysicalPaths.Controls.Add( this.labelGwaPath );
            this.panelPhysicalPaths.Controls.Add( this.labelManagerPath );
            this.panelPhysicalPaths.Controls.Add( this.textBoxAdAuthPath );
            this.panelPhysicalPaths.Controls.Add( this.textBoxWorkspacePath );
            this.panelPhysicalPaths.Controls.Add( this.textBoxHybridToolsPath );
            this.panelPhysicalPaths.Controls.Add( this.textBoxGwpHybridPath );
            this.panelPhysicalPaths.Controls.Add( this.textBoxGwaPath );
            this.panelPhysicalPaths.Controls.Add( this.textBoxManagerPath );
            this.panelPhysicalPaths.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelPhysicalPaths.Location = new System.Drawing.Point( 3, 16 );
            this.panelPhysicalPaths.Name = "panelPhysicalPaths";
            this.panelPhysicalPaths.Size = new System.Drawing.Size( 605, 114 );
            this.panelPhysicalPaths.TabIndex = 1;
            // 
            // pictureBoxAdAuthPath
            // 
            this.pictureBoxAdAuthPath.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom )
                        | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.pictureBoxAdAuthPath.Location = new System.Drawing.Point( 550, 186 );
            this.pictureBoxAdAuthPath.Name = "pictureBoxAdAuthPath";
            this.pictureBoxAdAuthPath.Size = new System.Drawing.Size( 20, 244 );
            this.pictureBoxAdAuthPath.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxAdAuthPath.TabIndex = 55;
            this.pictureBoxAdAuthPath.TabStop = false;
            // 
            // buttonOpenAdAuthPathDialog
            // 
            this.buttonOpenAdAuthPathDialog.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom )
                        | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.buttonOpenAdAuthPathDialog.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonOpenAdAuthPathDialog.Location = new System.Drawing.Point( 508, 186 );
            this.buttonOpenAdAuthPathDialog.Name = "buttonOpenAdAuthPathDialog";
            this.buttonOpenAdAuthPathDialog.Size = new System.Drawing.Size( 28, 244 );
            this.buttonOpenAdAuthPathDialog.TabIndex = 54;
            this.buttonOpenAdAuthPathDialog.Text = ".....";
            this.buttonOpenAdAuthPathDialog.UseVisualStyleBackColor = true;
            this.buttonOpenAdAuthPathDialog.Click += new System.EventHandler( this.buttonOpenAdAuthPathDialog_Click );
            // 
            // pictureBoxHybridToolsPath
            // 
            this.pictureBoxHybridToolsPath.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom )
                        | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.pictureBoxHybridToolsPath.Location = new System.Drawing.Point( 550, 118 );
            this.pictureBoxHybridToolsPath.Name = "pictureBoxHybridToolsPath";
            this.pictureBoxHybridToolsPath.Size = new System.Drawing.Size( 20, 244 );
            this.pictureBoxHybridToolsPath.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxHybridToolsPath.TabIndex = 53;
            this.pictureBoxHybridToolsPath.TabStop = false;
            // 
            // buttonOpenHybridToolsPathDialog
            // 
            this.buttonOpenHybridToolsPathDialog.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom )
                        | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.buttonOpenHybridToolsPathDialog.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonOpenHybridToolsPathDialog.Location = new System.Drawing.Point( 508, 118 );
            this.buttonOpenHybridToolsPathDialog.Name = "buttonOpenHybridToolsPathDialog";
            this.buttonOpenHybridToolsPathDialog.Size = new System.Drawing.Size( 28, 244 );
            this.buttonOpenHybridToolsPathDialog.TabIndex = 52;
            this.buttonOpenHybridToolsPathDialog.Text = ".....";
            this.buttonOpenHybridToolsPathDialog.UseVisualStyleBackColor = true;
            this.buttonOpenHybridToolsPathDialog.Click += new System.EventHandler( this.buttonOpenHybridToolsPathDialog_Click );
            // 
            // pictureBoxWorkspacePath
            // 
            this.pictureBoxWorkspacePath.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom )
                        | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.pictureBoxWorkspacePath.Location = new System.Drawing.Point( 550, 152 );
            this.pictureBoxWorkspacePath.Name = "pictureBoxWorkspacePath";
            this.pictureBoxWorkspacePath.Size = new System.Drawing.Size( 20, 244 );
            this.pictureBoxWorkspacePath.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxWorkspacePath.TabIndex = 51;
            this.pictureBoxWorkspacePath.TabStop = false;
            // 
            // buttonOpenWorkspacePathDialog
            // 
            this.buttonOpenWorkspacePathDialog.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom )
                        | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.buttonOpenWorkspacePathDialog.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonOpenWorkspacePathDialog.Location = new System.Drawing.Point( 508, 152 );
            this.buttonOpenWorkspacePathDialog.Name = "buttonOpenWorkspacePathDialog";
            this.buttonOpenWorkspacePathDialog.Size = new System.Drawing.Size( 28, 244 );
            this.buttonOpenWorkspacePathDialog.TabIndex = 50;
            this.buttonOpenWorkspacePathDialog.Text = ".....";
            this.buttonOpenWorkspacePathDialog.UseVisualStyleBackColor = true;
            this.buttonOpenWorkspacePathDialog.Click += new System.EventHandler( this.buttonOpenWorkspacePathDialog_Click );
            // 
            // pictureBoxGwpHybridPath
            // 
            this.pictureBoxGwpHybridPath.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom )
                        | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.pictureBoxGwpHybridPath.Location = new System.Drawing.Point( 550, 84 );
            this.pictureBoxGwpHybridPath.Name = "pictureBoxGwpHybridPath";
            this.pictureBoxGwpHybridPath.Size = new System.Drawing.Size( 20, 244 );
            this.pictureBoxGwpHybridPath.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxGwpHybridPath.TabIndex = 47;
            this.pictureBoxGwpHybridPath.TabStop = false;
            // 
            // buttonOpenGwpHybridPathDialog
            // 
            this.buttonOpenGwpHybridPathDialog.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom )
                        | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.buttonOpenGwpHybridPathDialog.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonOpenGwpHybridPathDialog.Location = new System.Drawing.Point( 508, 84 );
            this.buttonOpenGwpHybridPathDialog.Name = "buttonOpenGwpHybridPathDialog";
            this.buttonOpenGwpHybridPathDialog.Size = new System.Drawing.Size( 28, 244 );
            this.buttonOpenGwpHybridPathDialog.TabIndex = 46;
            this.buttonOpenGwpHybridPathDialog.Text = ".....";
            this.buttonOpenGwpHybridPathDialog.UseVisualStyleBackColor = true;
            this.buttonOpenGwpHybridPathDialog.Click += new System.EventHandler( this.buttonOpenGwpHybridPathDialog_Click );
            // 
            // pictureBoxGwaPath
            // 
            this.pictureBoxGwaPath.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom )
                        | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.pictureBoxGwaPath.Location = new System.Drawing.Point( 550, 50 );
            this.pictureBoxGwaPath.Name = "pictureBoxGwaPath";
            this.pictureBoxGwaPath.Size = new System.Drawing.Size( 20, 244 );
            this.pictureBoxGwaPath.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxGwaPath.TabIndex = 45;
            this.pictureBoxGwaPath.TabStop = false;
            // 
            // buttonOpenGwaPathDialog
            // 
            this.buttonOpenGwaPathDialog.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom )
                        | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.buttonOpenGwaPathDialog.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonOpenGwaPathDialog.Location = new System.Drawing.Point( 508, 50 );
            this.buttonOpenGwaPathDialog.Name = "buttonOpenGwaPathDialog";
            this.buttonOpenGwaPathDialog.Size = new System.Drawing.Size( 28, 244 );
            this.buttonOpenGwaPathDialog.TabIndex = 44;
            this.buttonOpenGwaPathDialog.Text = ".....";
            this.buttonOpenGwaPathDialog.UseVisualStyleBackColor = true;
            this.buttonOpenGwaPathDialog.Click += new System.EventHandler( this.buttonOpenGwaPathDialog_Click );
            // 
            // pictureBoxManagerPath
            // 
            this.pictureBoxManagerPath.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom )
                        | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.pictureBoxManagerPath.Location = new System.Drawing.Point( 550, 16 );
            this.pictureBoxManagerPath.Name = "pictureBoxManagerPath";
            this.pictureBoxManagerPath.Size = new System.Drawing.Size( 20, 244 );
            this.pictureBoxManagerPath.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxManagerPath.TabIndex = 43;
            this.pictureBoxManagerPath.TabStop = false;
            // 
            // buttonOpenManagerPathDialog
            // 
            this.buttonOpenManagerPathDialog.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom )
                        | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.buttonOpenManagerPathDialog.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonOpenManagerPathDialog.Location = new System.Drawing.Point( 508, 16 );
            this.buttonOpenManagerPathDialog.Name = "buttonOpenManagerPathDialog";
            this.buttonOpenManagerPathDialog.Size = new System.Drawing.Size( 28, 244 );
            this.buttonOpenManagerPathDialog.TabIndex = 42;
            this.buttonOpenManagerPathDialog.Text = ".....";
            this.buttonOpenManagerPathDialog.UseVisualStyleBackColor = true;
            this.buttonOpenManagerPathDialog.Click += new System.EventHandler( this.buttonOpenManagerPathDialog_Click );
            // 
            // labelAdAuthPath
            // 
            this.labelAdAuthPath.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left )
                        | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.labelAdAuthPath.AutoSize = true;
            this.labelAdAuthPath.Location = new System.Drawing.Point( 37, 189 );
            this.labelAdAuthPath.Name = "labelAdAuthPath";
            this.labelAdAuthPath.Size = new System.Drawing.Size( 50, 13 );
            this.labelAdAuthPath.TabIndex = 11;
            this.labelAdAuthPath.Text = "AD Auth:";
            this.labelAdAuthPath.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTipFixEndpoints.SetToolTip( this.labelAdAuthPath, "Physical Path for Quatefen AD Auth\'s website." );
            // 
            // labelWorkspacePath
            // 
            this.labelWorkspacePath.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left )
                        | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.labelWorkspacePath.AutoSize = true;
            this.labelWorkspacePath.Location = new System.Drawing.Point( 22, 155 );
            this.labelWorkspacePath.Name = "labelWorkspacePath";
            this.labelWorkspacePath.Size = new System.Drawing.Size( 65, 13 );
            this.labelWorkspacePath.TabIndex = 10;
            this.labelWorkspacePath.Text = "Workspace:";
            this.labelWorkspacePath.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTipFixEndpoints.SetToolTip( this.labelWorkspacePath, "Physical Path for Quatefen Workspace\'s website." );
            // 
            // labelHybridToolsPath
            // 
            this.labelHybridToolsPath.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left )
                        | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.labelHybridToolsPath.AutoSize = true;
            this.labelHybridToolsPath.Location = new System.Drawing.Point( 18, 121 );
            this.labelHybridToolsPath.Name = "labelHybridToolsPath";
            this.labelHybridToolsPath.Size = new System.Drawing.Size( 69, 13 );
            this.labelHybridToolsPath.TabIndex = 9;
            this.labelHybridToolsPath.Text = "Hybrid Tools:";
            this.labelHybridToolsPath.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTipFixEndpoints.SetToolTip( this.labelHybridToolsPath, "Physical Path for Hybrib Tool\'s website." );
            // 
            // labelGwpHybridPath
            // 
            this.labelGwpHybridPath.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left )
                        | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.labelGwpHybridPath.AutoSize = true;
            this.labelGwpHybridPath.Location = new System.Drawing.Point( 18, 87 );
            this.labelGwpHybridPath.Name = "labelGwpHybridPath";
            this.labelGwpHybridPath.Size = new System.Drawing.Size( 69, 13 );
            this.labelGwpHybridPath.TabIndex = 8;
            this.labelGwpHybridPath.Text = "GWP Hybrid:";
            this.labelGwpHybridPath.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTipFixEndpoints.SetToolTip( this.labelGwpHybridPath, "Physical Path for GWP Hybrid\'s website." );
            // 
            // labelGwaPath
            // 
            this.labelGwaPath.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left )
                        | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.labelGwaPath.AutoSize = true;
            this.labelGwaPath.Location = new System.Drawing.Point( 51, 53 );
            this.labelGwaPath.Name = "labelGwaPath";
            this.labelGwaPath.Size = new System.Drawing.Size( 36, 13 );
            this.labelGwaPath.TabIndex = 7;
            this.labelGwaPath.Text = "GWA:";
            this.labelGwaPath.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTipFixEndpoints.SetToolTip( this.labelGwaPath, "Physical Path for GWA\'s website." );
            // 
            // labelManagerPath
            // 
            this.labelManagerPath.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left )
                        | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.labelManagerPath.AutoSize = true;
            this.labelManagerPath.Location = new System.Drawing.Point( 35, 19 );
            this.labelManagerPath.Name = "labelManagerPath";
            this.labelManagerPath.Size = new System.Drawing.Size( 52, 13 );
            this.labelManagerPath.TabIndex = 6;
            this.labelManagerPath.Text = "Manager:";
            this.labelManagerPath.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTipFixEndpoints.SetToolTip( this.labelManagerPath, "Physical Path for Quatefen Manager\'s website." );
            // 
            // textBoxAdAuthPath
            // 
            this.textBoxAdAuthPath.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left )
                        | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.textBoxAdAuthPath.Location = new System.Drawing.Point( 97, 186 );
            this.textBoxAdAuthPath.Name = "textBoxAdAuthPath";
            this.textBoxAdAuthPath.Size = new System.Drawing.Size( 400, 20 );
            this.textBoxAdAuthPath.TabIndex = 5;
            this.textBoxAdAuthPath.Tag = "Physical Path for AD Auth Endpoint";
            this.textBoxAdAuthPath.Text = "Physical Path for AD Auth Endpoint";
            this.toolTipFixEndpoints.SetToolTip( this.textBoxAdAuthPath, resources.GetString( "textBoxAdAuthPath.ToolTip" ) );
            this.textBoxAdAuthPath.TextChanged += new System.EventHandler( this.textBox_TextChanged );
            this.textBoxAdAuthPath.Enter += new System.EventHandler( this.textBox_Enter );
            this.textBoxAdAuthPath.Leave += new System.EventHandler( this.textBox_Leave );
            // 
            // textBoxWorkspacePath
            // 
            this.textBoxWorkspacePath.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left )
                        | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.textBoxWorkspacePath.Location = new System.Drawing.Point( 97, 152 );
            this.textBoxWorkspacePath.Name = "textBoxWorkspacePath";
            this.textBoxWorkspacePath.Size = new System.Drawing.Size( 400, 20 );
            this.textBoxWorkspacePath.TabIndex = 4;
            this.textBoxWorkspacePath.Tag = "Physical Path for Workspace Endpoint";
            this.textBoxWorkspacePath.Text = "Physical Path for Workspace Endpoint";
            this.toolTipFixEndpoints.SetToolTip( this.textBoxWorkspacePath, resources.GetString( "textBoxWorkspacePath.ToolTip" ) );
            this.textBoxWorkspacePath.TextChanged += new System.EventHandler( this.textBox_TextChanged );
            this.textBoxWorkspacePath.Enter += new System.EventHandler( this.textBox_Enter );
            this.textBoxWorkspacePath.Leave += new System.EventHandler( this.textBox_Leave );
            // 
            // textBoxHybridToolsPath
            // 
            this.textBoxHybridToolsPath.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left )
                        | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.textBoxHybridToolsPath.Location = new System.Drawing.Point( 97, 118 );
            this.textBoxHybridToolsPath.Name = "textBoxHybridToolsPath";
            this.textBoxHybridToolsPath.Size = new System.Drawing.Size( 400, 20 );
            this.textBoxHybridToolsPath.TabIndex = 3;
            this.textBoxHybridToolsPath.Tag = "Physical Path for Hybrid Tools Endpoint";
            this.textBoxHybridToolsPath.Text = "Physical Path for Hybrid Tools Endpoint";
            this.toolTipFixEndpoints.SetToolTip( this.textBoxHybridToolsPath, resources.GetString( "textBoxHybridToolsPath.ToolTip" ) );
            this.textBoxHybridToolsPath.TextChanged += new System.EventHandler( this.textBox_TextChanged );
            this.textBoxHybridToolsPath.Enter += new System.EventHandler( this.textBox_Enter );
            this.textBoxHybridToolsPath.Leave += new System.EventHandler( this.textBox_Leave );
            // 
            // textBoxGwpHybridPath
            // 
            this.textBoxGwpHybridPath.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left )
                        | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.textBoxGwpHybridPath.Location = new System.Drawing.Point( 97, 84 );
            this.textBoxGwpHybridPath.Name = "textBoxGwpHybridPath";
            this.textBoxGwpHybridPath.Size = new System.Drawing.Size( 400, 20 );
            this.textBoxGwpHybridPath.TabIndex = 2;
            this.textBoxGwpHybridPath.Tag = "Physical Path for GWP Hybrid Endpoint";
            this.textBoxGwpHybridPath.Text = "Physical Path for GWP Hybrid Endpoint";
            this.toolTipFixEndpoints.SetToolTip( this.textBoxGwpHybridPath, resources.GetString( "textBoxGwpHybridPath.ToolTip" ) );
            this.textBoxGwpHybridPath.TextChanged += new System.EventHandler( this.textBox_TextChanged );
            this.textBoxGwpHybridPath.Enter += new System.EventHandler( this.textBox_Enter );
            this.textBoxGwpHybridPath.Leave += new System.EventHandler( this.textBox_Leave );
            // 
            // textBoxGwaPath
            // 
            this.textBoxGwaPath.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left )
                        | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.textBoxGwaPath.Location = new System.Drawing.Point( 97, 50 );
            this.textBoxGwaPath.Name = "textBoxGwaPath";
            this.textBoxGwaPath.Size = new System.Drawing.Size( 400, 20 );
            this.textBoxGwaPath.TabIndex = 1;
            this.textBoxGwaPath.Tag = "Physical Path for GWA Endpoint";
            this.textBoxGwaPath.Text = "Physical Path for GWA Endpoint";
            this.toolTipFixEndpoints.SetToolTip( this.textBoxGwaPath, "Physical Path for GWA\'s website.\r\nUsually at \"C:\\inetpub\\VirtualHosts\\<site_name>\\" +
                    "quatefen_gwa\".\r\nNOTE: Please ensure that the directory you select contains a wo" +
                    "rking GWA deployment.\r\n" );
            this.textBoxGwaPath.TextChanged += new System.EventHandler( this.textBox_TextChanged );
            this.textBoxGwaPath.Enter += new System.EventHandler( this.textBox_Enter );
            this.textBoxGwaPath.Leave += new System.EventHandler( this.textBox_Leave );
            // 
            // textBoxManagerPath
            // 
            this.textBoxManagerPath.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left )
                        | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.textBoxManagerPath.Location = new System.Drawing.Point( 97, 16 );
            this.textBoxManagerPath.Name = "textBoxManagerPath";
            this.textBoxManagerPath.Size = new System.Drawing.Size( 400, 20 );
            this.textBoxManagerPath.TabIndex = 0;
            this.textBoxManagerPath.Tag = "Physical Path for Manager Endpoint";
            this.textBoxManagerPath.Text = "Physical Path for Manager Endpoint";
            this.toolTipFixEndpoints.SetToolTip( this.textBoxManagerPath, resources.GetString( "textBoxManagerPath.ToolTip" ) );
            this.textBoxManagerPath.TextChanged += new System.EventHandler( this.textBox_TextChanged );
            this.textBoxManagerPath.Enter += new System.EventHandler( this.textBox_Enter );
            this.textBoxManagerPath.Leave += new System.EventHandler( this.textBox_Leave );
            // 
            // groupBoxCertificate
            // 
            this.groupBoxCertificate.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.groupBoxCertificate.Controls.Add( this.pictureBoxCertificatePassword );
            this.groupBoxCertificate.Controls.Add( this.pictureBoxCertificateFile );
            this.groupBoxCertificate.Controls.Add( this.pictureBoxHoverShowPassword );
            this.groupBoxCertificate.Controls.Add( this.buttonOpenCertificateFileDialog );
            this.groupBoxCertificate.Controls.Add( this.textBoxCertificatePassword );
            this.groupBoxCertificate.Controls.Add( this.textBoxCertificateFile );
            this.groupBoxCertificate.Controls.Add( this.labelCertificatePassword );
            this.groupBoxCertificate.Controls.Add( this.labelCertificaeFile );
            this.groupBoxCertificate.Location = new System.Drawing.Point( 25, 10 );
            this.groupBoxCertificate.Name = "groupBoxCertificate";
            this.groupBoxCertificate.Size = new System.Drawing.Size( 611, 100 );
            this.groupBoxCertificate.TabIndex = 0;
            this.groupBoxCertificate.TabStop = false;
            this.groupBoxCertificate.Text = "Certificate";
            // 
            // pictureBoxCertificatePassword
            // 
            this.pictureBoxCertificatePassword.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.pictureBoxCertificatePassword.Location = new System.Drawing.Point( 553, 61 );
            this.pictureBoxCertificatePassword.Name = "pictureBoxCertificatePassword";
            this.pictureBoxCertificatePassword.Size = new System.Drawing.Size( 20, 20 );
            this.pictureBoxCertificatePassword.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxCertificatePassword.TabIndex = 33;
            this.pictureBoxCertificatePassword.TabStop = false;
            // 
            // pictureBoxCertificateFile
            // 
            this.pictureBoxCertificateFile.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.pictureBoxCertificateFile.Location = new System.Drawing.Point( 553, 27 );
            this.pictureBoxCertificateFile.Name = "pictureBoxCertificateFile";
            this.pictureBoxCertificateFile.Size = new System.Drawing.Size( 20, 20 );
            this.pictureBoxCertificateFile.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxCertificateFile.TabIndex = 32;
            this.pictureBoxCertificateFile.TabStop = false;
            // 
            // pictureBoxHoverShowPassword
            // 
            this.pictureBoxHoverShowPassword.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.pictureBoxHoverShowPassword.Location = new System.Drawing.Point( 516, 64 );
            this.pictureBoxHoverShowPassword.Name = "pictureBoxHoverShowPassword";
            this.pictureBoxHoverShowPassword.Size = new System.Drawing.Size( 17, 12 );
            this.pictureBoxHoverShowPassword.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxHoverShowPassword.TabIndex = 31;
            this.pictureBoxHoverShowPassword.TabStop = false;
            this.pictureBoxHoverShowPassword.MouseDown += new System.Windows.Forms.MouseEventHandler( this.pictureBoxHoverShowPassword_MouseDown );
            this.pictureBoxHoverShowPassword.MouseUp += new System.Windows.Forms.MouseEventHandler( this.pictureBoxHoverShowPassword_MouseUp );
            // 
            // buttonOpenCertificateFileDialog
            // 
            this.buttonOpenCertificateFileDialog.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.buttonOpenCertificateFileDialog.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonOpenCertificateFileDialog.Location = new System.Drawing.Point( 511, 27 );
            this.buttonOpenCertificateFileDialog.Name = "buttonOpenCertificateFileDialog";
            this.buttonOpenCertificateFileDialog.Size = new System.Drawing.Size( 28, 20 );
            this.buttonOpenCertificateFileDialog.TabIndex = 23;
            this.buttonOpenCertificateFileDialog.Text = ".....";
            this.buttonOpenCertificateFileDialog.UseVisualStyleBackColor = true;
            this.buttonOpenCertificateFileDialog.Click += new System.EventHandler( this.buttonOpenCertificateFileDialog_Click );
            // 
            // textBoxCertificatePassword
            // 
            this.textBoxCertificatePassword.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.textBoxCertificatePassword.Location = new System.Drawing.Point( 100, 61 );
            this.textBoxCertificatePassword.Name = "textBoxCertificatePassword";
            this.textBoxCertificatePassword.Size = new System.Drawing.Size( 439, 20 );
            this.textBoxCertificatePassword.TabIndex = 3;
            this.textBoxCertificatePassword.Tag = "Password to Open Certificate";
            this.textBoxCertificatePassword.Text = "Password to Open Certificate";
            this.toolTipFixEndpoints.SetToolTip( this.textBoxCertificatePassword, "The password to open the certificate file." );
            this.textBoxCertificatePassword.TextChanged += new System.EventHandler( this.textBox_TextChanged );
            this.textBoxCertificatePassword.Enter += new System.EventHandler( this.textBox_Enter );
            this.textBoxCertificatePassword.Leave += new System.EventHandler( this.textBox_Leave );
            // 
            // textBoxCertificateFile
            // 
            this.textBoxCertificateFile.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.textBoxCertificateFile.Location = new System.Drawing.Point( 100, 27 );
            this.textBoxCertificateFile.Name = "textBoxCertificateFile";
            this.textBoxCertificateFile.Size = new System.Drawing.Size( 400, 20 );
            this.textBoxCertificateFile.TabIndex = 2;
            this.textBoxCertificateFile.Tag = "Path to Certificate File";
            this.textBoxCertificateFile.Text = "Path to Certificate File";
            this.toolTipFixEndpoints.SetToolTip( this.textBoxCertificateFile, "The full path of the certificate file for the site\'s domain." );
            this.textBoxCertificateFile.TextChanged += new System.EventHandler( this.textBox_TextChanged );
            this.textBoxCertificateFile.Enter += new System.EventHandler( this.textBox_Enter );
            this.textBoxCertificateFile.Leave += new System.EventHandler( this.textBox_Leave );
            // 
            // labelCertificatePassword
            // 
            this.labelCertificatePassword.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.labelCertificatePassword.AutoSize = true;
            this.labelCertificatePassword.Location = new System.Drawing.Point( 31, 64 );
            this.labelCertificatePassword.Name = "labelCertificatePassword";
            this.labelCertificatePassword.Size = new System.Drawing.Size( 56, 13 );
            this.labelCertificatePassword.TabIndex = 1;
            this.labelCertificatePassword.Text = "Password:";
            this.labelCertificatePassword.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTipFixEndpoints.SetToolTip( this.labelCertificatePassword, "The password to open the certificate file." );
            // 
            // labelCertificaeFile
            // 
            this.labelCertificaeFile.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.labelCertificaeFile.AutoSize = true;
            this.labelCertificaeFile.Location = new System.Drawing.Point( 61, 30 );
            this.labelCertificaeFile.Name = "labelCertificaeFile";
            this.labelCertificaeFile.Size = new System.Drawing.Size( 26, 13 );
            this.labelCertificaeFile.TabIndex = 0;
            this.labelCertificaeFile.Text = "File:";
            this.labelCertificaeFile.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTipFixEndpoints.SetToolTip( this.labelCertificaeFile, "The full path of the certificate file for the site\'s domain." );
            // 
            // panelBottom
            // 
            this.panelBottom.Controls.Add( this.buttonCheck );
            this.panelBottom.Controls.Add( this.buttonApply );
            this.panelBottom.Controls.Add( this.buttonReset );
            this.panelBottom.Controls.Add( this.picQuatefenLogo );
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom.Location = new System.Drawing.Point( 0, 346 );
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size( 661, 82 );
            this.panelBottom.TabIndex = 1;
            // 
            // buttonCheck
            // 
            this.buttonCheck.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.buttonCheck.Enabled = false;
            this.buttonCheck.Location = new System.Drawing.Point( 483, 6 );
            this.buttonCheck.Name = "buttonCheck";
            this.buttonCheck.Size = new System.Drawing.Size( 75, 23 );
            this.buttonCheck.TabIndex = 14;
            this.buttonCheck.Text = "Check";
            this.toolTipFixEndpoints.SetToolTip( this.buttonCheck, "Checks if the valus entered are correct. If values are correctly entered, click on" +
                    " \"Apply\" after." );
            this.buttonCheck.UseVisualStyleBackColor = true;
            this.buttonCheck.Click += new System.EventHandler( this.buttonCheck_Click );
            // 
            // buttonApply
            // 
            this.buttonApply.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.buttonApply.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonApply.Enabled = false;
            this.buttonApply.Location = new System.Drawing.Point( 561, 6 );
            this.buttonApply.Name = "buttonApply";
            this.buttonApply.Size = new System.Drawing.Size( 75, 23 );
            this.buttonApply.TabIndex = 11;
            this.buttonApply.Text = "Apply";
            this.toolTipFixEndpoints.SetToolTip( this.buttonApply, "Checks and applies the values entered." );
            this.buttonApply.UseVisualStyleBackColor = true;
            this.buttonApply.Click += new System.EventHandler( this.buttonApply_Click );
            // 
            // buttonReset
            // 
            this.buttonReset.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.buttonReset.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonReset.Enabled = false;
            this.buttonReset.Location = new System.Drawing.Point( 378, 6 );
            this.buttonReset.Name = "buttonReset";
            this.buttonReset.Size = new System.Drawing.Size( 75, 23 );
            this.buttonReset.TabIndex = 12;
            this.buttonReset.Text = "Reset";
            this.toolTipFixEndpoints.SetToolTip( this.buttonReset, "Reset all values entered." );
            this.buttonReset.UseVisualStyleBackColor = true;
            this.buttonReset.Click += new System.EventHandler( this.buttonReset_Click );
            // 
            // picQuatefenLogo
            // 
            this.picQuatefenLogo.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.picQuatefenLogo.Location = new System.Drawing.Point( 536, 53 );
            this.picQuatefenLogo.Margin = new System.Windows.Forms.Padding( 0 );
            this.picQuatefenLogo.Name = "picQuatefenLogo";
            this.picQuatefenLogo.Size = new System.Drawing.Size( 100, 19 );
            this.picQuatefenLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picQuatefenLogo.TabIndex = 9;
            this.picQuatefenLogo.TabStop = false;
            // 
            // panelHeader
            // 
            this.panelHeader.Controls.Add( this.labelCaution );
            this.panelHeader.Controls.Add( this.labelSubtitle );
            this.panelHeader.Controls.Add( this.labelTitle );
            this.panelHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelHeader.Location = new System.Drawing.Point( 0, 0 );
            this.panelHeader.Name = "panelHeader";
            this.panelHeader.Size = new System.Drawing.Size( 661, 80 );
            this.panelHeader.TabIndex = 0;
            // 
            // labelCaution
            // 
            this.labelCaution.AutoSize = true;
            this.labelCaution.Location = new System.Drawing.Point( 25, 63 );
            this.labelCaution.Name = "labelCaution";
            this.labelCaution.Size = new System.Drawing.Size( 289, 13 );
            this.labelCaution.TabIndex = 2;
            this.labelCaution.Text = "(Hover mouse over Labels or Text Boxes to get information.)";
            // 
            // labelSubtitle
            // 
            this.labelSubtitle.AutoSize = true;
            this.labelSubtitle.Location = new System.Drawing.Point( 25, 36 );
            this.labelSubtitle.Name = "labelSubtitle";
            this.labelSubtitle.Size = new System.Drawing.Size( 97, 13 );
            this.labelSubtitle.TabIndex = 1;
            this.labelSubtitle.Text = "Fix Endpoints in IIS";
            // 
            // labelTitle
            // 
            this.labelTitle.AutoSize = true;
            this.labelTitle.Location = new System.Drawing.Point( 25, 13 );
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new System.Drawing.Size( 35, 13 );
            this.labelTitle.TabIndex = 0;
            this.labelTitle.Text = "label1";
            // 
            // toolTipFixEndpoints
            // 
            this.toolTipFixEndpoints.AutomaticDelay = 0;
            this.toolTipFixEndpoints.AutoPopDelay = 30000;
            this.toolTipFixEndpoints.InitialDelay = 0;
            this.toolTipFixEndpoints.IsBalloon = true;
            this.toolTipFixEndpoints.ReshowDelay = 0;
            this.toolTipFixEndpoints.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.toolTipFixEndpoints.ToolTipTitle = "Quatefen Appliance Management Tool";
            // 
            // FormFixEndpoints
            // 
            this.AcceptButton = this.buttonApply;
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size( 661, 450 );
            this.Controls.Add( this.panelMain );
            this.Controls.Add( this.statusStrip );
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.MinimumSize = new System.Drawing.Size( 420, 300 );
            this.Name = "FormFixEndpoints";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FormFixEndpoints";
            this.Load += new System.EventHandler( this.FormFixEndpoints_Load );
            this.Resize += new System.EventHandler( this.FormFixEndpoints_Resize );
            this.statusStrip.ResumeLayout( false );
            this.statusStrip.PerformLayout(  );
            this.panelMain.ResumeLayout( false );
            this.panelCenter.ResumeLayout( false );
            this.groupBoxPhysicalPaths.ResumeLayout( false );
            this.panelPhysicalPaths.ResumeLayout( false );
            this.panelPhysicalPaths.PerformLayout(  );
            ( (System.ComponentModel.ISupportInitialize)( this.pictureBoxAdAuthPath ) ).EndInit(  );
            ( (System.ComponentModel.ISupportInitialize)( this.pictureBoxHybridToolsPath ) ).EndInit(  );
            ( (System.ComponentModel.ISupportInitialize)( this.pictureBoxWorkspacePath ) ).EndInit(  );
            ( (System.ComponentModel.ISupportInitialize)( this.pictureBoxGwpHybridPath ) ).EndInit(  );
            ( (System.ComponentModel.ISupportInitialize)( this.pictureBoxGwaPath ) ).EndInit(  );
            ( (System.ComponentModel.ISupportInitialize)( this.pictureBoxManagerPath ) ).EndInit(  );
            this.groupBoxCertificate.ResumeLayout( false );
            this.groupBoxCertificate.PerformLayout(  );
            ( (System.ComponentModel.ISupportInitialize)( this.pictureBoxCertificatePassword ) ).EndInit(  );
            ( (System.ComponentModel.ISupportInitialize)( this.pictureBoxCertificateFile ) ).EndInit(  );
            ( (System.ComponentModel.ISupportInitialize)( this.pictureBoxHoverShowPassword ) ).EndInit(  );
            this.panelBottom.ResumeLayout( false );
            this.panelBottom.PerformLayout(  );
            ( (System.ComponentModel.ISupportInitialize)( this.picQuatefenLogo ) ).EndInit(  );
            this.panelHeader.ResumeLayout( false );
            this.panelHeader.PerformLayout(  );
            this.ResumeLayout( false );
            this.PerformLayout(  );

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
        private System.Windows.Forms.GroupBox groupBoxPhysicalPaths;
        private System.Windows.Forms.GroupBox groupBoxCertificate;
        private System.Windows.Forms.PictureBox pictureBoxHoverShowPassword;
        private System.Windows.Forms.Button buttonOpenCertificateFileDialog;
        private System.Windows.Forms.TextBox textBoxCertificatePassword;
        private System.Windows.Forms.TextBox textBoxCertificateFile;
        private System.Windows.Forms.Label labelCertificatePassword;
        private System.Windows.Forms.Label labelCertificaeFile;
        private System.Windows.Forms.ToolTip toolTipFixEndpoints;
        private System.Windows.Forms.PictureBox pictureBoxCertificateFile;
        private System.Windows.Forms.PictureBox pictureBoxCertificatePassword;
        private System.Windows.Forms.Button buttonCheck;
        private System.Windows.Forms.Panel panelPhysicalPaths;
        private System.Windows.Forms.PictureBox pictureBoxHybridToolsPath;
        private System.Windows.Forms.Button buttonOpenHybridToolsPathDialog;
        private System.Windows.Forms.PictureBox pictureBoxWorkspacePath;
        private System.Windows.Forms.Button buttonOpenWorkspacePathDialog;
        private System.Windows.Forms.PictureBox pictureBoxGwpHybridPath;
        private System.Windows.Forms.Button buttonOpenGwpHybridPathDialog;
        private System.Windows.Forms.PictureBox pictureBoxGwaPath;
        private System.Windows.Forms.Button buttonOpenGwaPathDialog;
        private System.Windows.Forms.PictureBox pictureBoxManagerPath;
        private System.Windows.Forms.Button buttonOpenManagerPathDialog;
        private System.Windows.Forms.Label labelAdAuthPath;
        private System.Windows.Forms.Label labelWorkspacePath;
        private System.Windows.Forms.Label labelHybridToolsPath;
        private System.Windows.Forms.Label labelGwpHybridPath;
        private System.Windows.Forms.Label labelGwaPath;
        private System.Windows.Forms.Label labelManagerPath;
        private System.Windows.Forms.TextBox textBoxAdAuthPath;
        private System.Windows.Forms.TextBox textBoxWorkspacePath;
        private System.Windows.Forms.TextBox textBoxHybridToolsPath;
        private System.Windows.Forms.TextBox textBoxGwpHybridPath;
        private System.Windows.Forms.TextBox textBoxGwaPath;
        private System.Windows.Forms.TextBox textBoxManagerPath;
        private System.Windows.Forms.PictureBox pictureBoxAdAuthPath;
        private System.Windows.Forms.Button buttonOpenAdAuthPathDialog;
        private System.Windows.Forms.Label labelCaution;
    }
}
