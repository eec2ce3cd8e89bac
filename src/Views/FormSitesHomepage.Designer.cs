using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace RenneNo.Winforms.Views
{
    partial class FormSitesHomepage
    {
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            timerStatusOfServices = new System.Windows.Forms.Timer(components);
            statusStrip = new StatusStrip();
            labelCopyright = new ToolStripStatusLabel();
            splitContainer1 = new SplitContainer();
            panelTreeView = new Panel();
            pictureHoverEditSite = new PictureBox();
            pictureHoverRemoveSite = new PictureBox();
            pictureHoverAddSite = new PictureBox();
            treeViewMain = new TreeView();
            splitContainer2 = new SplitContainer();
            panelCenter = new Panel();
            panelLogo = new Panel();
            picQuatefenLogo = new PictureBox();
            panelHeader = new Panel();
            labelTitle = new Label();
            picQuatefenIcon = new PictureBox();
            panelInnerSite = new Panel();
            labelSiteName = new Label();
            pictureSiteStatus = new PictureBox();
            panelInnerCenterSite = new Panel();
            panelAdAuthTitle = new Panel();
            labelAdAuthTitle = new Label();
            labelAdAuthDiskSpaceValue = new Label();
            labelAdAuthVersionValue = new Label();
            linkLabelAdAuthPathValue = new LinkLabel();
            linkLabelAdAuthNameValue = new LinkLabel();
            labelAdAuthDiskSpaceTitle = new Label();
            labelAdAuthVersionTitle = new Label();
            labelAdAuthPathTitle = new Label();
            labelAdAuthNameTitle = new Label();
            panelWorkspaceTitle = new Panel();
            labelWorkspaceTitle = new Label();
            labelWorkspaceDiskSpaceValue = new Label();
            labelWorkspaceVersionValue = new Label();
            linkLabelWorkspacePathValue = new LinkLabel();
            linkLabelWorkspaceNameValue = new LinkLabel();
            labelWorkspaceDiskSpaceTitle = new Label();
            labelWorkspaceVersionTitle = new Label();
            labelWorkspacePathTitle = new Label();
            labelWorkspaceNameTitle = new Label();
            labelHybridToolsDiskSpaceValue = new Label();
            labelHybridToolsVersionValue = new Label();
            linkLabelHybridToolsPathValue = new LinkLabel();
            linkLabelHybridToolsNameValue = new LinkLabel();
            labelHybridToolsDiskSpaceTitle = new Label();
            labelHybridToolsVersionTitle = new Label();
            labelHybridToolsPathTitle = new Label();
            labelHybridToolsNameTitle = new Label();
            panelHybridToolsTitle = new Panel();
            labelHybridToolsTitle = new Label();
            labelGWPHybridDiskSpaceValue = new Label();
            labelGWPHybridVersionValue = new Label();
            linkLabelGWPHybridPathValue = new LinkLabel();
            linkLabelGWPHybridNameValue = new LinkLabel();
            labelGWPHybridDiskSpaceTitle = new Label();
            labelGWPHybridVersionTitle = new Label();
            labelGWPHybridPathTitle = new Label();
            labelGWPHybridNameTitle = new Label();
            panelGWPHybridTitle = new Panel();
            labelGWPHybridTitle = new Label();
            labelGWADiskSpaceValue = new Label();
            labelGWAVersionValue = new Label();
            linkLabelGWAPathValue = new LinkLabel();
            linkLabelGWANameValue = new LinkLabel();
            labelGWADiskSpaceTitle = new Label();
            labelGWAVersionTitle = new Label();
            labelGWAPathTitle = new Label();
            labelGWANameTitle = new Label();
            panelGWATitle = new Panel();
            labelGWATitle = new Label();
            labelManagerDiskSpaceValue = new Label();
            labelManagerVersionValue = new Label();
            linkLabelManagerPathValue = new LinkLabel();
            linkLabelManagerNameValue = new LinkLabel();
            labelManagerDiskSpaceTitle = new Label();
            labelManagerVersionTitle = new Label();
            labelManagerPathTitle = new Label();
            labelManagerNameTitle = new Label();
            panelManagerTitle = new Panel();
            labelManagerTitle = new Label();
            labelBlankSite = new Label();
            panelInnerServer = new Panel();
            panelInnerCenterServer = new Panel();
            labelGDSSTitle = new Label();
            labelMongoServiceValue = new Label();
            labelIISVersionTitle = new Label();
            labelMongoServiceTitle = new Label();
            labelIISVersionValue = new Label();
            labelGDSSValue = new Label();
            labelMongoVersionTitle = new Label();
            labelGHSValue = new Label();
            labelGHSTitle = new Label();
            labelMongoVersionValue = new Label();
            labelServerName = new Label();
            panelRight = new Panel();
            panelActionsServer = new Panel();
            labelHoverGDSSUpdate = new Label();
            pictureHoverGDSSUpdate = new PictureBox();
            labelHoverGHSUpdate = new Label();
            pictureHoverGHSUpdate = new PictureBox();
            labelHoverViewToolLogs = new Label();
            pictureBoxHoverViewToolLogs = new PictureBox();
            labelHoverSendToolLogs = new Label();
            pictureHoverSendToolLogs = new PictureBox();
            panelToolLogsTitle = new Panel();
            labelToolLogsTitle = new Label();
            labelHoverEnableDisableToolLogs = new Label();
            pictureHoverEnableDisableToolLogs = new PictureBox();
            linkLabelInstallMongoDB = new LinkLabel();
            labelActionsServer = new Label();
            labelHoverApplianceChecks = new Label();
            pictureHoverApplianceChecks = new PictureBox();
            panelServerChecksTitle = new Panel();
            labelServerChecksTitle = new Label();
            labelGDSS = new Label();
            labelHoverGDSSStop = new Label();
            labelHoverGDSSStart = new Label();
            labelHoverGDSSRestart = new Label();
            pictureHoverGDSSStop = new PictureBox();
            pictureHoverGDSSStart = new PictureBox();
            pictureHoverGDSSRestart = new PictureBox();
            labelGHS = new Label();
            labelHoverGHSStop = new Label();
            labelHoverGHSStart = new Label();
            labelHoverGHSRestart = new Label();
            pictureHoverGHSStop = new PictureBox();
            pictureHoverGHSStart = new PictureBox();
            pictureHoverGHSRestart = new PictureBox();
            panelServicesTitle = new Panel();
            labelServicesTitle = new Label();
            labelHoverMongoStop = new Label();
            labelHoverMongoStart = new Label();
            labelHoverMongoRestart = new Label();
            pictureHoverMongoStop = new PictureBox();
            pictureHoverMongoStart = new PictureBox();
            pictureHoverMongoRestart = new PictureBox();
            panelMongoTitle = new Panel();
            labelMongoTitle = new Label();
            labelHoverIISStop = new Label();
            labelHoverIISStart = new Label();
            labelHoverIISRestart = new Label();
            pictureHoverIISStop = new PictureBox();
            pictureHoverIISStart = new PictureBox();
            pictureHoverIISRestart = new PictureBox();
            panelIISTitle = new Panel();
            labelIISServerTitle = new Label();
            labelBlankServerActions = new Label();
            panelActionsSite = new Panel();
            labelHoverViewDebugLogs = new Label();
            pictureBoxHoverViewDebugLogs = new PictureBox();
            panelSiteChecksTitle = new Panel();
            labelSiteChecksTitle = new Label();
            labelHoverSitePerformChecks = new Label();
            pictureHoverSitePerformChecks = new PictureBox();
            labelHoverSiteSendDebugLogs = new Label();
            pictureHoverSiteSendAuditLogs = new PictureBox();
            panelSiteAuditLogsTitle = new Panel();
            labelSiteDebugLogsTitle = new Label();
            labelHoverSiteDebugLogsEnableDisable = new Label();
            labelHoverStopSite = new Label();
            pictureHoverSiteDebugLogsEnableDisable = new PictureBox();
            labelHoverStartSite = new Label();
            labelHoverRestartSite = new Label();
            pictureHoverStopSite = new PictureBox();
            pictureHoverStartSite = new PictureBox();
            pictureHoverRestartSite = new PictureBox();
            labelHoverUpdateSite = new Label();
            pictureHoverUpdateSite = new PictureBox();
            panelSiteUpdatesTitle = new Panel();
            labelSiteUpdatesTitle = new Label();
            panelManageSiteTitle = new Panel();
            labelManageSiteTitle = new Label();
            labelActionsSite = new Label();
            panelMain = new Panel();
            menuStripSitesHomepage = new MenuStrip();
            newSiteToolStripMenuItem = new ToolStripMenuItem();
            newSiteToolStripMenuItem1 = new ToolStripMenuItem();
            timerProgress = new System.Windows.Forms.Timer(components);
            toolTipSitesHomepage = new ToolTip(components);
            statusStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)splitContainer1).BeginInit();
            splitContainer1.Panel1.SuspendLayout();
            splitContainer1.Panel2.SuspendLayout();
            splitContainer1.SuspendLayout();
            panelTreeView.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureHoverEditSite).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureHoverRemoveSite).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureHoverAddSite).BeginInit();
            ((System.ComponentModel.ISupportInitialize)splitContainer2).BeginInit();
            splitContainer2.Panel1.SuspendLayout();
            splitContainer2.Panel2.SuspendLayout();
            splitContainer2.SuspendLayout();
            panelCenter.SuspendLayout();
            panelLogo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)picQuatefenLogo).BeginInit();
            panelHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)picQuatefenIcon).BeginInit();
            panelInnerSite.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureSiteStatus).BeginInit();
            panelInnerCenterSite.SuspendLayout();
            panelAdAuthTitle.SuspendLayout();
            panelWorkspaceTitle.SuspendLayout();
            panelHybridToolsTitle.SuspendLayout();
            panelGWPHybridTitle.SuspendLayout();
            panelGWATitle.SuspendLayout();
            panelManagerTitle.SuspendLayout();
            panelInnerServer.SuspendLayout();
            panelInnerCenterServer.SuspendLayout();
            panelRight.SuspendLayout();
            panelActionsServer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureHoverGDSSUpdate).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureHoverGHSUpdate).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBoxHoverViewToolLogs).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureHoverSendToolLogs).BeginInit();
            panelToolLogsTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureHoverEnableDisableToolLogs).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureHoverApplianceChecks).BeginInit();
            panelServerChecksTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureHoverGDSSStop).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureHoverGDSSStart).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureHoverGDSSRestart).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureHoverGHSStop).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureHoverGHSStart).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureHoverGHSRestart).BeginInit();
            panelServicesTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureHoverMongoStop).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureHoverMongoStart).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureHoverMongoRestart).BeginInit();
            panelMongoTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureHoverIISStop).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureHoverIISStart).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureHoverIISRestart).BeginInit();
            panelIISTitle.SuspendLayout();
            panelActionsSite.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBoxHoverViewDebugLogs).BeginInit();
            panelSiteChecksTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureHoverSitePerformChecks).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureHoverSiteSendAuditLogs).BeginInit();
            panelSiteAuditLogsTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureHoverSiteDebugLogsEnableDisable).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureHoverStopSite).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureHoverStartSite).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureHoverRestartSite).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureHoverUpdateSite).BeginInit();
            panelSiteUpdatesTitle.SuspendLayout();
            panelManageSiteTitle.SuspendLayout();
            panelMain.SuspendLayout();
            menuStripSitesHomepage.SuspendLayout();
            SuspendLayout();
            // 
            // timerStatusOfServices
            // 
            timerStatusOfServices.Interval = 2000;
            timerStatusOfServices.Tick += timerStatusOfServices_Tick;
            // 
            // statusStrip
            // 
            statusStrip.BackColor = Color.White;
            statusStrip.GripStyle = ToolStripGripStyle.Visible;
            statusStrip.Items.AddRange(new ToolStripItem[] { labelCopyright });
            statusStrip.Location = new Point(0, 476);
            statusStrip.Margin = new Padding(10);
            statusStrip.Name = "statusStrip";
            statusStrip.Size = new Size(915, 22);
            statusStrip.SizingGrip = false;
            statusStrip.TabIndex = 5;
            // 
            // labelCopyright
            // 
            labelCopyright.DisplayStyle = ToolStripItemDisplayStyle.Text;
            labelCopyright.Name = "labelCopyright";
            labelCopyright.Size = new Size(900, 17);
            labelCopyright.Spring = true;
            // 
            // splitContainer1
            // 
            splitContainer1.Dock = DockStyle.Fill;
            splitContainer1.Location = new Point(0, 0);
            splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            splitContainer1.Panel1.Controls.Add(panelTreeView);
            // 
            // splitContainer1.Panel2
            // 
            splitContainer1.Panel2.Controls.Add(splitContainer2);
            splitContainer1.Size = new Size(915, 476);
            splitContainer1.SplitterDistance = 216;
            splitContainer1.SplitterWidth = 3;
            splitContainer1.TabIndex = 3;
            splitContainer1.SplitterMoved += splitContainer_SplitterMoved;
            // 
            // panelTreeView
            // 
            panelTreeView.Controls.Add(pictureHoverEditSite);
            panelTreeView.Controls.Add(pictureHoverRemoveSite);
            panelTreeView.Controls.Add(pictureHoverAddSite);
            panelTreeView.Controls.Add(treeViewMain);
            panelTreeView.Dock = DockStyle.Fill;
            panelTreeView.Location = new Point(0, 0);
            panelTreeView.Name = "panelTreeView";
            panelTreeView.Size = new Size(216, 476);
            panelTreeView.TabIndex = 0;
            // 
            // pictureHoverEditSite
            // 
            pictureHoverEditSite.Anchor = AnchorStyles.Bottom;
            pictureHoverEditSite.BackColor = Color.Transparent;
            pictureHoverEditSite.Location = new Point(146, 435);
            pictureHoverEditSite.Name = "pictureHoverEditSite";
            pictureHoverEditSite.Size = new Size(25, 25);
            pictureHoverEditSite.SizeMode = PictureBoxSizeMode.StretchImage;
            pictureHoverEditSite.TabIndex = 7;
            pictureHoverEditSite.TabStop = false;
            toolTipSitesHomepage.SetToolTip(pictureHoverEditSite, "Edit an existing Quatefen Site on this appliance.");
            pictureHoverEditSite.Visible = false;
            // 
            // pictureHoverRemoveSite
            // 
            pictureHoverRemoveSite.Anchor = AnchorStyles.Bottom;
            pictureHoverRemoveSite.BackColor = Color.Transparent;
            pictureHoverRemoveSite.Location = new Point(119, 435);
            pictureHoverRemoveSite.Name = "pictureHoverRemoveSite";
            pictureHoverRemoveSite.Size = new Size(25, 25);
            pictureHoverRemoveSite.SizeMode = PictureBoxSizeMode.StretchImage;
            pictureHoverRemoveSite.TabIndex = 6;
            pictureHoverRemoveSite.TabStop = false;
            toolTipSitesHomepage.SetToolTip(pictureHoverRemoveSite, "Remove an existing Quatefen Site from this appliance.");
            pictureHoverRemoveSite.Click += pictureHoverRemoveSite_Click;
            // 
            // pictureHoverAddSite
            // 
            pictureHoverAddSite.Anchor = AnchorStyles.Bottom;
            pictureHoverAddSite.BackColor = Color.Transparent;
            pictureHoverAddSite.Location = new Point(69, 435);
            pictureHoverAddSite.Name = "pictureHoverAddSite";
            pictureHoverAddSite.Size = new Size(25, 25);
            pictureHoverAddSite.SizeMode = PictureBoxSizeMode.StretchImage;
            pictureHoverAddSite.TabIndex = 5;
            pictureHoverAddSite.TabStop = false;
            toolTipSitesHomepage.SetToolTip(pictureHoverAddSite, "Add a new Quatefen Site on this appliance.");
            pictureHoverAddSite.Click += pictureHoverAddSite_Click;
            // 
            // treeViewMain
            // 
            treeViewMain.BackColor = SystemColors.Control;
            treeViewMain.Cursor = Cursors.Hand;
            treeViewMain.Dock = DockStyle.Fill;
            treeViewMain.FullRowSelect = true;
            treeViewMain.HideSelection = false;
            treeViewMain.Location = new Point(0, 0);
            treeViewMain.Name = "treeViewMain";
            treeViewMain.Size = new Size(216, 476);
            treeViewMain.TabIndex = 1;
            treeViewMain.AfterSelect += treeViewMain_AfterSelect;
            // 
            // splitContainer2
            // 
            splitContainer2.Dock = DockStyle.Fill;
            splitContainer2.Location = new Point(0, 0);
            splitContainer2.Name = "splitContainer2";
            // 
            // splitContainer2.Panel1
            // 
            splitContainer2.Panel1.Controls.Add(panelCenter);
            // 
            // splitContainer2.Panel2
            // 
            splitContainer2.Panel2.Controls.Add(panelRight);
            splitContainer2.Size = new Size(696, 476);
            splitContainer2.SplitterDistance = 504;
            splitContainer2.SplitterWidth = 3;
            splitContainer2.TabIndex = 0;
            splitContainer2.SplitterMoved += splitContainer_SplitterMoved;
            // 
            // panelCenter
            // 
            panelCenter.BorderStyle = BorderStyle.FixedSingle;
            panelCenter.Controls.Add(panelLogo);
            panelCenter.Controls.Add(panelHeader);
            panelCenter.Controls.Add(panelInnerSite);
            panelCenter.Controls.Add(panelInnerServer);
            panelCenter.Dock = DockStyle.Fill;
            panelCenter.Location = new Point(0, 0);
            panelCenter.Name = "panelCenter";
            panelCenter.Size = new Size(504, 476);
            panelCenter.TabIndex = 2;
            // 
            // panelLogo
            // 
            panelLogo.Controls.Add(picQuatefenLogo);
            panelLogo.Dock = DockStyle.Bottom;
            panelLogo.Location = new Point(0, 443);
            panelLogo.Name = "panelLogo";
            panelLogo.Size = new Size(502, 31);
            panelLogo.TabIndex = 9;
            // 
            // picQuatefenLogo
            // 
            picQuatefenLogo.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            picQuatefenLogo.Location = new Point(390, 7);
            picQuatefenLogo.Margin = new Padding(0);
            picQuatefenLogo.Name = "picQuatefenLogo";
            picQuatefenLogo.Size = new Size(100, 19);
            picQuatefenLogo.SizeMode = PictureBoxSizeMode.AutoSize;
            picQuatefenLogo.TabIndex = 8;
            picQuatefenLogo.TabStop = false;
            // 
            // panelHeader
            // 
            panelHeader.Controls.Add(labelTitle);
            panelHeader.Controls.Add(picQuatefenIcon);
            panelHeader.Dock = DockStyle.Top;
            panelHeader.Location = new Point(0, 0);
            panelHeader.Name = "panelHeader";
            panelHeader.Size = new Size(502, 38);
            panelHeader.TabIndex = 0;
            // 
            // labelTitle
            // 
            labelTitle.Anchor = AnchorStyles.Left;
            labelTitle.AutoSize = true;
            labelTitle.Location = new Point(44, 13);
            labelTitle.Name = "labelTitle";
            labelTitle.Size = new Size(0, 13);
            labelTitle.TabIndex = 1;
            labelTitle.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // picQuatefenIcon
            // 
            picQuatefenIcon.Anchor = AnchorStyles.Left;
            picQuatefenIcon.Location = new Point(10, 9);
            picQuatefenIcon.Name = "picQuatefenIcon";
            picQuatefenIcon.Size = new Size(20, 20);
            picQuatefenIcon.SizeMode = PictureBoxSizeMode.StretchImage;
            picQuatefenIcon.TabIndex = 0;
            picQuatefenIcon.TabStop = false;
            // 
            // panelInnerSite
            // 
            panelInnerSite.Controls.Add(labelSiteName);
            panelInnerSite.Controls.Add(pictureSiteStatus);
            panelInnerSite.Controls.Add(panelInnerCenterSite);
            panelInnerSite.Dock = DockStyle.Fill;
            panelInnerSite.Location = new Point(0, 0);
            panelInnerSite.Name = "panelInnerSite";
            panelInnerSite.Size = new Size(502, 474);
            panelInnerSite.TabIndex = 11;
            // 
            // labelSiteName
            // 
            labelSiteName.Anchor = AnchorStyles.Top;
            labelSiteName.ImageAlign = ContentAlignment.TopLeft;
            labelSiteName.Location = new Point(10, 48);
            labelSiteName.Name = "labelSiteName";
            labelSiteName.Size = new Size(451, 30);
            labelSiteName.TabIndex = 23;
            labelSiteName.TextAlign = ContentAlignment.BottomLeft;
            // 
            // pictureSiteStatus
            // 
            pictureSiteStatus.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            pictureSiteStatus.Location = new Point(475, 63);
            pictureSiteStatus.Name = "pictureSiteStatus";
            pictureSiteStatus.Size = new Size(15, 15);
            pictureSiteStatus.SizeMode = PictureBoxSizeMode.StretchImage;
            pictureSiteStatus.TabIndex = 3;
            pictureSiteStatus.TabStop = false;
            // 
            // panelInnerCenterSite
            // 
            panelInnerCenterSite.Anchor = AnchorStyles.Top;
            panelInnerCenterSite.AutoScroll = true;
            panelInnerCenterSite.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            panelInnerCenterSite.BorderStyle = BorderStyle.FixedSingle;
            panelInnerCenterSite.Controls.Add(panelAdAuthTitle);
            panelInnerCenterSite.Controls.Add(labelAdAuthDiskSpaceValue);
            panelInnerCenterSite.Controls.Add(labelAdAuthVersionValue);
            panelInnerCenterSite.Controls.Add(linkLabelAdAuthPathValue);
            panelInnerCenterSite.Controls.Add(linkLabelAdAuthNameValue);
            panelInnerCenterSite.Controls.Add(labelAdAuthDiskSpaceTitle);
            panelInnerCenterSite.Controls.Add(labelAdAuthVersionTitle);
            panelInnerCenterSite.Controls.Add(labelAdAuthPathTitle);
            panelInnerCenterSite.Controls.Add(labelAdAuthNameTitle);
            panelInnerCenterSite.Controls.Add(panelWorkspaceTitle);
            panelInnerCenterSite.Controls.Add(labelWorkspaceDiskSpaceValue);
            panelInnerCenterSite.Controls.Add(labelWorkspaceVersionValue);
            panelInnerCenterSite.Controls.Add(linkLabelWorkspacePathValue);
            panelInnerCenterSite.Controls.Add(linkLabelWorkspaceNameValue);
            panelInnerCenterSite.Controls.Add(labelWorkspaceDiskSpaceTitle);
            panelInnerCenterSite.Controls.Add(labelWorkspaceVersionTitle);
            panelInnerCenterSite.Controls.Add(labelWorkspacePathTitle);
            panelInnerCenterSite.Controls.Add(labelWorkspaceNameTitle);
            panelInnerCenterSite.Controls.Add(labelHybridToolsDiskSpaceValue);
            panelInnerCenterSite.Controls.Add(labelHybridToolsVersionValue);
            panelInnerCenterSite.Controls.Add(linkLabelHybridToolsPathValue);
            panelInnerCenterSite.Controls.Add(linkLabelHybridToolsNameValue);
            panelInnerCenterSite.Controls.Add(labelHybridToolsDiskSpaceTitle);
            panelInnerCenterSite.Controls.Add(labelHybridToolsVersionTitle);
            panelInnerCenterSite.Controls.Add(labelHybridToolsPathTitle);
            panelInnerCenterSite.Controls.Add(labelHybridToolsNameTitle);
            panelInnerCenterSite.Controls.Add(panelHybridToolsTitle);
            panelInnerCenterSite.Controls.Add(labelGWPHybridDiskSpaceValue);
            panelInnerCenterSite.Controls.Add(labelGWPHybridVersionValue);
            panelInnerCenterSite.Controls.Add(linkLabelGWPHybridPathValue);
            panelInnerCenterSite.Controls.Add(linkLabelGWPHybridNameValue);
            panelInnerCenterSite.Controls.Add(labelGWPHybridDiskSpaceTitle);
            panelInnerCenterSite.Controls.Add(labelGWPHybridVersionTitle);
            panelInnerCenterSite.Controls.Add(labelGWPHybridPathTitle);
            panelInnerCenterSite.Controls.Add(labelGWPHybridNameTitle);
            panelInnerCenterSite.Controls.Add(panelGWPHybridTitle);
            panelInnerCenterSite.Controls.Add(labelGWADiskSpaceValue);
            panelInnerCenterSite.Controls.Add(labelGWAVersionValue);
            panelInnerCenterSite.Controls.Add(linkLabelGWAPathValue);
            panelInnerCenterSite.Controls.Add(linkLabelGWANameValue);
            panelInnerCenterSite.Controls.Add(labelGWADiskSpaceTitle);
            panelInnerCenterSite.Controls.Add(labelGWAVersionTitle);
            panelInnerCenterSite.Controls.Add(labelGWAPathTitle);
            panelInnerCenterSite.Controls.Add(labelGWANameTitle);
            panelInnerCenterSite.Controls.Add(panelGWATitle);
            panelInnerCenterSite.Controls.Add(labelManagerDiskSpaceValue);
            panelInnerCenterSite.Controls.Add(labelManagerVersionValue);
            panelInnerCenterSite.Controls.Add(linkLabelManagerPathValue);
            panelInnerCenterSite.Controls.Add(linkLabelManagerNameValue);
            panelInnerCenterSite.Controls.Add(labelManagerDiskSpaceTitle);
            panelInnerCenterSite.Controls.Add(labelManagerVersionTitle);
            panelInnerCenterSite.Controls.Add(labelManagerPathTitle);
            panelInnerCenterSite.Controls.Add(labelManagerNameTitle);
            panelInnerCenterSite.Controls.Add(panelManagerTitle);
            panelInnerCenterSite.Controls.Add(labelBlankSite);
            panelInnerCenterSite.Location = new Point(10, 87);
            panelInnerCenterSite.Name = "panelInnerCenterSite";
            panelInnerCenterSite.Size = new Size(480, 343);
            panelInnerCenterSite.TabIndex = 22;
            // 
            // panelAdAuthTitle
            // 
            panelAdAuthTitle.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            panelAdAuthTitle.BackColor = Color.FromArgb(230, 230, 230);
            panelAdAuthTitle.Controls.Add(labelAdAuthTitle);
            panelAdAuthTitle.Location = new Point(0, 590);
            panelAdAuthTitle.Margin = new Padding(0);
            panelAdAuthTitle.Name = "panelAdAuthTitle";
            panelAdAuthTitle.Size = new Size(318, 30);
            panelAdAuthTitle.TabIndex = 50;
            // 
            // labelAdAuthTitle
            // 
            labelAdAuthTitle.AutoSize = true;
            labelAdAuthTitle.Location = new Point(10, 9);
            labelAdAuthTitle.Name = "labelAdAuthTitle";
            labelAdAuthTitle.Size = new Size(94, 13);
            labelAdAuthTitle.TabIndex = 0;
            labelAdAuthTitle.Text = "Quatefen AD Auth";
            // 
            // labelAdAuthDiskSpaceValue
            // 
            labelAdAuthDiskSpaceValue.AutoSize = true;
            labelAdAuthDiskSpaceValue.Location = new Point(327, 680);
            labelAdAuthDiskSpaceValue.Name = "labelAdAuthDiskSpaceValue";
            labelAdAuthDiskSpaceValue.Size = new Size(0, 13);
            labelAdAuthDiskSpaceValue.TabIndex = 58;
            // 
            // labelAdAuthVersionValue
            // 
            labelAdAuthVersionValue.AutoSize = true;
            labelAdAuthVersionValue.Location = new Point(124, 680);
            labelAdAuthVersionValue.Name = "labelAdAuthVersionValue";
            labelAdAuthVersionValue.Size = new Size(0, 13);
            labelAdAuthVersionValue.TabIndex = 57;
            // 
            // linkLabelAdAuthPathValue
            // 
            linkLabelAdAuthPathValue.AutoSize = true;
            linkLabelAdAuthPathValue.Location = new Point(124, 656);
            linkLabelAdAuthPathValue.Name = "linkLabelAdAuthPathValue";
            linkLabelAdAuthPathValue.Size = new Size(0, 13);
            linkLabelAdAuthPathValue.TabIndex = 56;
            linkLabelAdAuthPathValue.Click += linkLabelPhysicalPath_Click;
            // 
            // linkLabelAdAuthNameValue
            // 
            linkLabelAdAuthNameValue.AutoSize = true;
            linkLabelAdAuthNameValue.Location = new Point(124, 632);
            linkLabelAdAuthNameValue.Name = "linkLabelAdAuthNameValue";
            linkLabelAdAuthNameValue.Size = new Size(0, 13);
            linkLabelAdAuthNameValue.TabIndex = 55;
            linkLabelAdAuthNameValue.Click += linkLabelWebsiteName_Click;
            // 
            // labelAdAuthDiskSpaceTitle
            // 
            labelAdAuthDiskSpaceTitle.AutoSize = true;
            labelAdAuthDiskSpaceTitle.Location = new Point(253, 680);
            labelAdAuthDiskSpaceTitle.Name = "labelAdAuthDiskSpaceTitle";
            labelAdAuthDiskSpaceTitle.Size = new Size(65, 13);
            labelAdAuthDiskSpaceTitle.TabIndex = 54;
            labelAdAuthDiskSpaceTitle.Text = "Disk Space:";
            labelAdAuthDiskSpaceTitle.TextAlign = ContentAlignment.TopRight;
            // 
            // labelAdAuthVersionTitle
            // 
            labelAdAuthVersionTitle.AutoSize = true;
            labelAdAuthVersionTitle.Location = new Point(59, 680);
            labelAdAuthVersionTitle.Name = "labelAdAuthVersionTitle";
            labelAdAuthVersionTitle.Size = new Size(45, 13);
            labelAdAuthVersionTitle.TabIndex = 53;
            labelAdAuthVersionTitle.Text = "Version:";
            labelAdAuthVersionTitle.TextAlign = ContentAlignment.TopRight;
            // 
            // labelAdAuthPathTitle
            // 
            labelAdAuthPathTitle.AutoSize = true;
            labelAdAuthPathTitle.Location = new Point(30, 656);
            labelAdAuthPathTitle.Name = "labelAdAuthPathTitle";
            labelAdAuthPathTitle.Size = new Size(74, 13);
            labelAdAuthPathTitle.TabIndex = 52;
            labelAdAuthPathTitle.Text = "Physical Path:";
            labelAdAuthPathTitle.TextAlign = ContentAlignment.TopRight;
            // 
            // labelAdAuthNameTitle
            // 
            labelAdAuthNameTitle.AutoSize = true;
            labelAdAuthNameTitle.Location = new Point(24, 632);
            labelAdAuthNameTitle.Name = "labelAdAuthNameTitle";
            labelAdAuthNameTitle.Size = new Size(80, 13);
            labelAdAuthNameTitle.TabIndex = 51;
            labelAdAuthNameTitle.Text = "Website Name:";
            labelAdAuthNameTitle.TextAlign = ContentAlignment.TopRight;
            // 
            // panelWorkspaceTitle
            // 
            panelWorkspaceTitle.BackColor = Color.FromArgb(230, 230, 230);
            panelWorkspaceTitle.Controls.Add(labelWorkspaceTitle);
            panelWorkspaceTitle.Location = new Point(0, 473);
            panelWorkspaceTitle.Margin = new Padding(0);
            panelWorkspaceTitle.Name = "panelWorkspaceTitle";
            panelWorkspaceTitle.Size = new Size(470, 30);
            panelWorkspaceTitle.TabIndex = 39;
            // 
            // labelWorkspaceTitle
            // 
            labelWorkspaceTitle.AutoSize = true;
            labelWorkspaceTitle.Location = new Point(10, 9);
            labelWorkspaceTitle.Name = "labelWorkspaceTitle";
            labelWorkspaceTitle.Size = new Size(109, 13);
            labelWorkspaceTitle.TabIndex = 0;
            labelWorkspaceTitle.Text = "Quatefen Workspace";
            // 
            // labelWorkspaceDiskSpaceValue
            // 
            labelWorkspaceDiskSpaceValue.AutoSize = true;
            labelWorkspaceDiskSpaceValue.Location = new Point(327, 563);
            labelWorkspaceDiskSpaceValue.Name = "labelWorkspaceDiskSpaceValue";
            labelWorkspaceDiskSpaceValue.Size = new Size(0, 13);
            labelWorkspaceDiskSpaceValue.TabIndex = 48;
            // 
            // labelWorkspaceVersionValue
            // 
            labelWorkspaceVersionValue.AutoSize = true;
            labelWorkspaceVersionValue.Location = new Point(124, 563);
            labelWorkspaceVersionValue.Name = "labelWorkspaceVersionValue";
            labelWorkspaceVersionValue.Size = new Size(0, 13);
            labelWorkspaceVersionValue.TabIndex = 47;
            // 
            // linkLabelWorkspacePathValue
            // 
            linkLabelWorkspacePathValue.AutoSize = true;
            linkLabelWorkspacePathValue.Location = new Point(124, 539);
            linkLabelWorkspacePathValue.Name = "linkLabelWorkspacePathValue";
            linkLabelWorkspacePathValue.Size = new Size(0, 13);
            linkLabelWorkspacePathValue.TabIndex = 46;
            linkLabelWorkspacePathValue.Click += linkLabelPhysicalPath_Click;
            // 
            // linkLabelWorkspaceNameValue
            // 
            linkLabelWorkspaceNameValue.AutoSize = true;
            linkLabelWorkspaceNameValue.Location = new Point(124, 515);
            linkLabelWorkspaceNameValue.Name = "linkLabelWorkspaceNameValue";
            linkLabelWorkspaceNameValue.Size = new Size(0, 13);
            linkLabelWorkspaceNameValue.TabIndex = 45;
            linkLabelWorkspaceNameValue.Click += linkLabelWebsiteName_Click;
            // 
            // labelWorkspaceDiskSpaceTitle
            // 
            labelWorkspaceDiskSpaceTitle.AutoSize = true;
            labelWorkspaceDiskSpaceTitle.Location = new Point(253, 563);
            labelWorkspaceDiskSpaceTitle.Name = "labelWorkspaceDiskSpaceTitle";
            labelWorkspaceDiskSpaceTitle.Size = new Size(65, 13);
            labelWorkspaceDiskSpaceTitle.TabIndex = 43;
            labelWorkspaceDiskSpaceTitle.Text = "Disk Space:";
            labelWorkspaceDiskSpaceTitle.TextAlign = ContentAlignment.TopRight;
            // 
            // labelWorkspaceVersionTitle
            // 
            labelWorkspaceVersionTitle.AutoSize = true;
            labelWorkspaceVersionTitle.Location = new Point(59, 563);
            labelWorkspaceVersionTitle.Name = "labelWorkspaceVersionTitle";
            labelWorkspaceVersionTitle.Size = new Size(45, 13);
            labelWorkspaceVersionTitle.TabIndex = 42;
            labelWorkspaceVersionTitle.Text = "Version:";
            labelWorkspaceVersionTitle.TextAlign = ContentAlignment.TopRight;
            // 
            // labelWorkspacePathTitle
            // 
            labelWorkspacePathTitle.AutoSize = true;
            labelWorkspacePathTitle.Location = new Point(30, 539);
            labelWorkspacePathTitle.Name = "labelWorkspacePathTitle";
            labelWorkspacePathTitle.Size = new Size(74, 13);
            labelWorkspacePathTitle.TabIndex = 41;
            labelWorkspacePathTitle.Text = "Physical Path:";
            labelWorkspacePathTitle.TextAlign = ContentAlignment.TopRight;
            // 
            // labelWorkspaceNameTitle
            // 
            labelWorkspaceNameTitle.AutoSize = true;
            labelWorkspaceNameTitle.Location = new Point(24, 515);
            labelWorkspaceNameTitle.Name = "labelWorkspaceNameTitle";
            labelWorkspaceNameTitle.Size = new Size(80, 13);
            labelWorkspaceNameTitle.TabIndex = 40;
            labelWorkspaceNameTitle.Text = "Website Name:";
            labelWorkspaceNameTitle.TextAlign = ContentAlignment.TopRight;
            // 
            // labelHybridToolsDiskSpaceValue
            // 
            labelHybridToolsDiskSpaceValue.AutoSize = true;
            labelHybridToolsDiskSpaceValue.Location = new Point(327, 447);
            labelHybridToolsDiskSpaceValue.Name = "labelHybridToolsDiskSpaceValue";
            labelHybridToolsDiskSpaceValue.Size = new Size(0, 13);
            labelHybridToolsDiskSpaceValue.TabIndex = 38;
            // 
            // labelHybridToolsVersionValue
            // 
            labelHybridToolsVersionValue.AutoSize = true;
            labelHybridToolsVersionValue.Location = new Point(124, 447);
            labelHybridToolsVersionValue.Name = "labelHybridToolsVersionValue";
            labelHybridToolsVersionValue.Size = new Size(0, 13);
            labelHybridToolsVersionValue.TabIndex = 37;
            // 
            // linkLabelHybridToolsPathValue
            // 
            linkLabelHybridToolsPathValue.AutoSize = true;
            linkLabelHybridToolsPathValue.Location = new Point(124, 423);
            linkLabelHybridToolsPathValue.Name = "linkLabelHybridToolsPathValue";
            linkLabelHybridToolsPathValue.Size = new Size(0, 13);
            linkLabelHybridToolsPathValue.TabIndex = 36;
            linkLabelHybridToolsPathValue.Click += linkLabelPhysicalPath_Click;
            // 
            // linkLabelHybridToolsNameValue
            // 
            linkLabelHybridToolsNameValue.AutoSize = true;
            linkLabelHybridToolsNameValue.Location = new Point(124, 399);
            linkLabelHybridToolsNameValue.Name = "linkLabelHybridToolsNameValue";
            linkLabelHybridToolsNameValue.Size = new Size(0, 13);
            linkLabelHybridToolsNameValue.TabIndex = 35;
            linkLabelHybridToolsNameValue.Click += linkLabelWebsiteName_Click;
            // 
            // labelHybridToolsDiskSpaceTitle
            // 
            labelHybridToolsDiskSpaceTitle.AutoSize = true;
            labelHybridToolsDiskSpaceTitle.Location = new Point(253, 447);
            labelHybridToolsDiskSpaceTitle.Name = "labelHybridToolsDiskSpaceTitle";
            labelHybridToolsDiskSpaceTitle.Size = new Size(65, 13);
            labelHybridToolsDiskSpaceTitle.TabIndex = 33;
            labelHybridToolsDiskSpaceTitle.Text = "Disk Space:";
            labelHybridToolsDiskSpaceTitle.TextAlign = ContentAlignment.TopRight;
            // 
            // labelHybridToolsVersionTitle
            // 
            labelHybridToolsVersionTitle.AutoSize = true;
            labelHybridToolsVersionTitle.Location = new Point(59, 447);
            labelHybridToolsVersionTitle.Name = "labelHybridToolsVersionTitle";
            labelHybridToolsVersionTitle.Size = new Size(45, 13);
            labelHybridToolsVersionTitle.TabIndex = 32;
            labelHybridToolsVersionTitle.Text = "Version:";
            labelHybridToolsVersionTitle.TextAlign = ContentAlignment.TopRight;
            // 
            // labelHybridToolsPathTitle
            // 
            labelHybridToolsPathTitle.AutoSize = true;
            labelHybridToolsPathTitle.Location = new Point(30, 423);
            labelHybridToolsPathTitle.Name = "labelHybridToolsPathTitle";
            labelHybridToolsPathTitle.Size = new Size(74, 13);
            labelHybridToolsPathTitle.TabIndex = 31;
            labelHybridToolsPathTitle.Text = "Physical Path:";
            labelHybridToolsPathTitle.TextAlign = ContentAlignment.TopRight;
            // 
            // labelHybridToolsNameTitle
            // 
            labelHybridToolsNameTitle.AutoSize = true;
            labelHybridToolsNameTitle.Location = new Point(24, 399);
            labelHybridToolsNameTitle.Name = "labelHybridToolsNameTitle";
            labelHybridToolsNameTitle.Size = new Size(80, 13);
            labelHybridToolsNameTitle.TabIndex = 30;
            labelHybridToolsNameTitle.Text = "Website Name:";
            labelHybridToolsNameTitle.TextAlign = ContentAlignment.TopRight;
            // 
            // panelHybridToolsTitle
            // 
            panelHybridToolsTitle.BackColor = Color.FromArgb(230, 230, 230);
            panelHybridToolsTitle.Controls.Add(labelHybridToolsTitle);
            panelHybridToolsTitle.Location = new Point(0, 357);
            panelHybridToolsTitle.Margin = new Padding(0);
            panelHybridToolsTitle.Name = "panelHybridToolsTitle";
            panelHybridToolsTitle.Size = new Size(470, 30);
            panelHybridToolsTitle.TabIndex = 29;
            // 
            // labelHybridToolsTitle
            // 
            labelHybridToolsTitle.AutoSize = true;
            labelHybridToolsTitle.Location = new Point(10, 9);
            labelHybridToolsTitle.Name = "labelHybridToolsTitle";
            labelHybridToolsTitle.Size = new Size(66, 13);
            labelHybridToolsTitle.TabIndex = 0;
            labelHybridToolsTitle.Text = "Hybrid Tools";
            // 
            // labelGWPHybridDiskSpaceValue
            // 
            labelGWPHybridDiskSpaceValue.AutoSize = true;
            labelGWPHybridDiskSpaceValue.Location = new Point(327, 326);
            labelGWPHybridDiskSpaceValue.Name = "labelGWPHybridDiskSpaceValue";
            labelGWPHybridDiskSpaceValue.Size = new Size(0, 13);
            labelGWPHybridDiskSpaceValue.TabIndex = 28;
            // 
            // labelGWPHybridVersionValue
            // 
            labelGWPHybridVersionValue.AutoSize = true;
            labelGWPHybridVersionValue.Location = new Point(124, 326);
            labelGWPHybridVersionValue.Name = "labelGWPHybridVersionValue";
            labelGWPHybridVersionValue.Size = new Size(0, 13);
            labelGWPHybridVersionValue.TabIndex = 27;
            // 
            // linkLabelGWPHybridPathValue
            // 
            linkLabelGWPHybridPathValue.AutoSize = true;
            linkLabelGWPHybridPathValue.Location = new Point(124, 302);
            linkLabelGWPHybridPathValue.Name = "linkLabelGWPHybridPathValue";
            linkLabelGWPHybridPathValue.Size = new Size(0, 13);
            linkLabelGWPHybridPathValue.TabIndex = 26;
            linkLabelGWPHybridPathValue.Click += linkLabelPhysicalPath_Click;
            // 
            // linkLabelGWPHybridNameValue
            // 
            linkLabelGWPHybridNameValue.AutoSize = true;
            linkLabelGWPHybridNameValue.Location = new Point(124, 278);
            linkLabelGWPHybridNameValue.Name = "linkLabelGWPHybridNameValue";
            linkLabelGWPHybridNameValue.Size = new Size(0, 13);
            linkLabelGWPHybridNameValue.TabIndex = 25;
            linkLabelGWPHybridNameValue.Click += linkLabelWebsiteName_Click;
            // 
            // labelGWPHybridDiskSpaceTitle
            // 
            labelGWPHybridDiskSpaceTitle.AutoSize = true;
            labelGWPHybridDiskSpaceTitle.Location = new Point(253, 326);
            labelGWPHybridDiskSpaceTitle.Name = "labelGWPHybridDiskSpaceTitle";
            labelGWPHybridDiskSpaceTitle.Size = new Size(65, 13);
            labelGWPHybridDiskSpaceTitle.TabIndex = 23;
            labelGWPHybridDiskSpaceTitle.Text = "Disk Space:";
            labelGWPHybridDiskSpaceTitle.TextAlign = ContentAlignment.TopRight;
            // 
            // labelGWPHybridVersionTitle
            // 
            labelGWPHybridVersionTitle.AutoSize = true;
            labelGWPHybridVersionTitle.Location = new Point(59, 326);
            labelGWPHybridVersionTitle.Name = "labelGWPHybridVersionTitle";
            labelGWPHybridVersionTitle.Size = new Size(45, 13);
            labelGWPHybridVersionTitle.TabIndex = 22;
            labelGWPHybridVersionTitle.Text = "Version:";
            labelGWPHybridVersionTitle.TextAlign = ContentAlignment.TopRight;
            // 
            // labelGWPHybridPathTitle
            // 
            labelGWPHybridPathTitle.AutoSize = true;
            labelGWPHybridPathTitle.Location = new Point(30, 302);
            labelGWPHybridPathTitle.Name = "labelGWPHybridPathTitle";
            labelGWPHybridPathTitle.Size = new Size(74, 13);
            labelGWPHybridPathTitle.TabIndex = 21;
            labelGWPHybridPathTitle.Text = "Physical Path:";
            labelGWPHybridPathTitle.TextAlign = ContentAlignment.TopRight;
            // 
            // labelGWPHybridNameTitle
            // 
            labelGWPHybridNameTitle.AutoSize = true;
            labelGWPHybridNameTitle.Location = new Point(24, 278);
            labelGWPHybridNameTitle.Name = "labelGWPHybridNameTitle";
            labelGWPHybridNameTitle.Size = new Size(80, 13);
            labelGWPHybridNameTitle.TabIndex = 20;
            labelGWPHybridNameTitle.Text = "Website Name:";
            labelGWPHybridNameTitle.TextAlign = ContentAlignment.TopRight;
            // 
            // panelGWPHybridTitle
            // 
            panelGWPHybridTitle.BackColor = Color.FromArgb(230, 230, 230);
            panelGWPHybridTitle.Controls.Add(labelGWPHybridTitle);
            panelGWPHybridTitle.Location = new Point(0, 236);
            panelGWPHybridTitle.Margin = new Padding(0);
            panelGWPHybridTitle.Name = "panelGWPHybridTitle";
            panelGWPHybridTitle.Size = new Size(470, 30);
            panelGWPHybridTitle.TabIndex = 19;
            // 
            // labelGWPHybridTitle
            // 
            labelGWPHybridTitle.AutoSize = true;
            labelGWPHybridTitle.Location = new Point(10, 9);
            labelGWPHybridTitle.Name = "labelGWPHybridTitle";
            labelGWPHybridTitle.Size = new Size(66, 13);
            labelGWPHybridTitle.TabIndex = 0;
            labelGWPHybridTitle.Text = "GWP Hybrid";
            // 
            // labelGWADiskSpaceValue
            // 
            labelGWADiskSpaceValue.AutoSize = true;
            labelGWADiskSpaceValue.Location = new Point(328, 209);
            labelGWADiskSpaceValue.Name = "labelGWADiskSpaceValue";
            labelGWADiskSpaceValue.Size = new Size(0, 13);
            labelGWADiskSpaceValue.TabIndex = 18;
            // 
            // labelGWAVersionValue
            // 
            labelGWAVersionValue.AutoSize = true;
            labelGWAVersionValue.Location = new Point(125, 209);
            labelGWAVersionValue.Name = "labelGWAVersionValue";
            labelGWAVersionValue.Size = new Size(0, 13);
            labelGWAVersionValue.TabIndex = 17;
            // 
            // linkLabelGWAPathValue
            // 
            linkLabelGWAPathValue.AutoSize = true;
            linkLabelGWAPathValue.Location = new Point(125, 185);
            linkLabelGWAPathValue.Name = "linkLabelGWAPathValue";
            linkLabelGWAPathValue.Size = new Size(0, 13);
            linkLabelGWAPathValue.TabIndex = 16;
            linkLabelGWAPathValue.Click += linkLabelPhysicalPath_Click;
            // 
            // linkLabelGWANameValue
            // 
            linkLabelGWANameValue.AutoSize = true;
            linkLabelGWANameValue.Location = new Point(125, 161);
            linkLabelGWANameValue.Name = "linkLabelGWANameValue";
            linkLabelGWANameValue.Size = new Size(0, 13);
            linkLabelGWANameValue.TabIndex = 15;
            linkLabelGWANameValue.Click += linkLabelWebsiteName_Click;
            // 
            // labelGWADiskSpaceTitle
            // 
            labelGWADiskSpaceTitle.AutoSize = true;
            labelGWADiskSpaceTitle.Location = new Point(254, 209);
            labelGWADiskSpaceTitle.Name = "labelGWADiskSpaceTitle";
            labelGWADiskSpaceTitle.Size = new Size(65, 13);
            labelGWADiskSpaceTitle.TabIndex = 13;
            labelGWADiskSpaceTitle.Text = "Disk Space:";
            labelGWADiskSpaceTitle.TextAlign = ContentAlignment.TopRight;
            // 
            // labelGWAVersionTitle
            // 
            labelGWAVersionTitle.AutoSize = true;
            labelGWAVersionTitle.Location = new Point(59, 209);
            labelGWAVersionTitle.Name = "labelGWAVersionTitle";
            labelGWAVersionTitle.Size = new Size(45, 13);
            labelGWAVersionTitle.TabIndex = 12;
            labelGWAVersionTitle.Text = "Version:";
            labelGWAVersionTitle.TextAlign = ContentAlignment.TopRight;
            // 
            // labelGWAPathTitle
            // 
            labelGWAPathTitle.AutoSize = true;
            labelGWAPathTitle.Location = new Point(31, 185);
            labelGWAPathTitle.Name = "labelGWAPathTitle";
            labelGWAPathTitle.Size = new Size(74, 13);
            labelGWAPathTitle.TabIndex = 11;
            labelGWAPathTitle.Text = "Physical Path:";
            labelGWAPathTitle.TextAlign = ContentAlignment.TopRight;
            // 
            // labelGWANameTitle
            // 
            labelGWANameTitle.AutoSize = true;
            labelGWANameTitle.Location = new Point(25, 161);
            labelGWANameTitle.Name = "labelGWANameTitle";
            labelGWANameTitle.Size = new Size(80, 13);
            labelGWANameTitle.TabIndex = 10;
            labelGWANameTitle.Text = "Website Name:";
            labelGWANameTitle.TextAlign = ContentAlignment.TopRight;
            // 
            // panelGWATitle
            // 
            panelGWATitle.BackColor = Color.FromArgb(230, 230, 230);
            panelGWATitle.Controls.Add(labelGWATitle);
            panelGWATitle.Location = new Point(0, 119);
            panelGWATitle.Margin = new Padding(0);
            panelGWATitle.Name = "panelGWATitle";
            panelGWATitle.Size = new Size(470, 30);
            panelGWATitle.TabIndex = 1;
            // 
            // labelGWATitle
            // 
            labelGWATitle.AutoSize = true;
            labelGWATitle.Location = new Point(10, 7);
            labelGWATitle.Name = "labelGWATitle";
            labelGWATitle.Size = new Size(33, 13);
            labelGWATitle.TabIndex = 0;
            labelGWATitle.Text = "GWA";
            // 
            // labelManagerDiskSpaceValue
            // 
            labelManagerDiskSpaceValue.AutoSize = true;
            labelManagerDiskSpaceValue.Location = new Point(332, 89);
            labelManagerDiskSpaceValue.Name = "labelManagerDiskSpaceValue";
            labelManagerDiskSpaceValue.Size = new Size(0, 13);
            labelManagerDiskSpaceValue.TabIndex = 9;
            // 
            // labelManagerVersionValue
            // 
            labelManagerVersionValue.AutoSize = true;
            labelManagerVersionValue.Location = new Point(129, 89);
            labelManagerVersionValue.Name = "labelManagerVersionValue";
            labelManagerVersionValue.Size = new Size(0, 13);
            labelManagerVersionValue.TabIndex = 8;
            // 
            // linkLabelManagerPathValue
            // 
            linkLabelManagerPathValue.AutoSize = true;
            linkLabelManagerPathValue.Location = new Point(129, 65);
            linkLabelManagerPathValue.Name = "linkLabelManagerPathValue";
            linkLabelManagerPathValue.Size = new Size(0, 13);
            linkLabelManagerPathValue.TabIndex = 7;
            linkLabelManagerPathValue.Click += linkLabelPhysicalPath_Click;
            // 
            // linkLabelManagerNameValue
            // 
            linkLabelManagerNameValue.AutoSize = true;
            linkLabelManagerNameValue.Location = new Point(129, 41);
            linkLabelManagerNameValue.Name = "linkLabelManagerNameValue";
            linkLabelManagerNameValue.Size = new Size(0, 13);
            linkLabelManagerNameValue.TabIndex = 6;
            linkLabelManagerNameValue.Click += linkLabelWebsiteName_Click;
            // 
            // labelManagerDiskSpaceTitle
            // 
            labelManagerDiskSpaceTitle.AutoSize = true;
            labelManagerDiskSpaceTitle.Location = new Point(258, 89);
            labelManagerDiskSpaceTitle.Name = "labelManagerDiskSpaceTitle";
            labelManagerDiskSpaceTitle.Size = new Size(65, 13);
            labelManagerDiskSpaceTitle.TabIndex = 4;
            labelManagerDiskSpaceTitle.Text = "Disk Space:";
            labelManagerDiskSpaceTitle.TextAlign = ContentAlignment.TopRight;
            // 
            // labelManagerVersionTitle
            // 
            labelManagerVersionTitle.AutoSize = true;
            labelManagerVersionTitle.Location = new Point(59, 89);
            labelManagerVersionTitle.Name = "labelManagerVersionTitle";
            labelManagerVersionTitle.Size = new Size(45, 13);
            labelManagerVersionTitle.TabIndex = 3;
            labelManagerVersionTitle.Text = "Version:";
            labelManagerVersionTitle.TextAlign = ContentAlignment.TopRight;
            // 
            // labelManagerPathTitle
            // 
            labelManagerPathTitle.AutoSize = true;
            labelManagerPathTitle.Location = new Point(31, 65);
            labelManagerPathTitle.Name = "labelManagerPathTitle";
            labelManagerPathTitle.Size = new Size(74, 13);
            labelManagerPathTitle.TabIndex = 2;
            labelManagerPathTitle.Text = "Physical Path:";
            labelManagerPathTitle.TextAlign = ContentAlignment.TopRight;
            // 
            // labelManagerNameTitle
            // 
            labelManagerNameTitle.AutoSize = true;
            labelManagerNameTitle.Location = new Point(25, 41);
            labelManagerNameTitle.Name = "labelManagerNameTitle";
            labelManagerNameTitle.Size = new Size(80, 13);
            labelManagerNameTitle.TabIndex = 1;
            labelManagerNameTitle.Text = "Website Name:";
            labelManagerNameTitle.TextAlign = ContentAlignment.TopRight;
            // 
            // panelManagerTitle
            // 
            panelManagerTitle.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            panelManagerTitle.BackColor = Color.FromArgb(230, 230, 230);
            panelManagerTitle.Controls.Add(labelManagerTitle);
            panelManagerTitle.Location = new Point(0, 0);
            panelManagerTitle.Margin = new Padding(0);
            panelManagerTitle.Name = "panelManagerTitle";
            panelManagerTitle.Size = new Size(318, 30);
            panelManagerTitle.TabIndex = 0;
            // 
            // labelManagerTitle
            // 
            labelManagerTitle.AutoSize = true;
            labelManagerTitle.Location = new Point(10, 7);
            labelManagerTitle.Name = "labelManagerTitle";
            labelManagerTitle.Size = new Size(49, 13);
            labelManagerTitle.TabIndex = 0;
            labelManagerTitle.Text = "Manager";
            // 
            // labelBlankSite
            // 
            labelBlankSite.AutoSize = true;
            labelBlankSite.Enabled = false;
            labelBlankSite.Location = new Point(254, 0);
            labelBlankSite.Name = "labelBlankSite";
            labelBlankSite.Size = new Size(0, 13);
            labelBlankSite.TabIndex = 49;
            labelBlankSite.TextAlign = ContentAlignment.TopRight;
            // 
            // panelInnerServer
            // 
            panelInnerServer.AutoScroll = true;
            panelInnerServer.Controls.Add(panelInnerCenterServer);
            panelInnerServer.Controls.Add(labelServerName);
            panelInnerServer.Dock = DockStyle.Fill;
            panelInnerServer.Location = new Point(0, 0);
            panelInnerServer.Name = "panelInnerServer";
            panelInnerServer.Size = new Size(502, 474);
            panelInnerServer.TabIndex = 10;
            panelInnerServer.Visible = false;
            // 
            // panelInnerCenterServer
            // 
            panelInnerCenterServer.AutoScroll = true;
            panelInnerCenterServer.AutoScrollMargin = new Size(20, 20);
            panelInnerCenterServer.Controls.Add(labelGDSSTitle);
            panelInnerCenterServer.Controls.Add(labelMongoServiceValue);
            panelInnerCenterServer.Controls.Add(labelIISVersionTitle);
            panelInnerCenterServer.Controls.Add(labelMongoServiceTitle);
            panelInnerCenterServer.Controls.Add(labelIISVersionValue);
            panelInnerCenterServer.Controls.Add(labelGDSSValue);
            panelInnerCenterServer.Controls.Add(labelMongoVersionTitle);
            panelInnerCenterServer.Controls.Add(labelGHSValue);
            panelInnerCenterServer.Controls.Add(labelGHSTitle);
            panelInnerCenterServer.Controls.Add(labelMongoVersionValue);
            panelInnerCenterServer.Location = new Point(13, 48);
            panelInnerCenterServer.Name = "panelInnerCenterServer";
            panelInnerCenterServer.Size = new Size(477, 382);
            panelInnerCenterServer.TabIndex = 21;
            // 
            // labelGDSSTitle
            // 
            labelGDSSTitle.AutoSize = true;
            labelGDSSTitle.Location = new Point(16, 109);
            labelGDSSTitle.Name = "labelGDSSTitle";
            labelGDSSTitle.Size = new Size(78, 13);
            labelGDSSTitle.TabIndex = 15;
            labelGDSSTitle.Text = "GDSS Version:";
            labelGDSSTitle.TextAlign = ContentAlignment.MiddleRight;
            // 
            // labelMongoServiceValue
            // 
            labelMongoServiceValue.AutoSize = true;
            labelMongoServiceValue.Location = new Point(135, 157);
            labelMongoServiceValue.Name = "labelMongoServiceValue";
            labelMongoServiceValue.Size = new Size(0, 13);
            labelMongoServiceValue.TabIndex = 20;
            // 
            // labelIISVersionTitle
            // 
            labelIISVersionTitle.AutoSize = true;
            labelIISVersionTitle.Location = new Point(16, 15);
            labelIISVersionTitle.Name = "labelIISVersionTitle";
            labelIISVersionTitle.Size = new Size(61, 13);
            labelIISVersionTitle.TabIndex = 6;
            labelIISVersionTitle.Text = "IIS Version:";
            labelIISVersionTitle.TextAlign = ContentAlignment.MiddleRight;
            // 
            // labelMongoServiceTitle
            // 
            labelMongoServiceTitle.AutoSize = true;
            labelMongoServiceTitle.Location = new Point(16, 156);
            labelMongoServiceTitle.Name = "labelMongoServiceTitle";
            labelMongoServiceTitle.Size = new Size(97, 13);
            labelMongoServiceTitle.TabIndex = 19;
            labelMongoServiceTitle.Text = "MongoDB Service:";
            labelMongoServiceTitle.TextAlign = ContentAlignment.MiddleRight;
            // 
            // labelIISVersionValue
            // 
            labelIISVersionValue.AutoSize = true;
            labelIISVersionValue.Location = new Point(135, 16);
            labelIISVersionValue.Name = "labelIISVersionValue";
            labelIISVersionValue.Size = new Size(0, 13);
            labelIISVersionValue.TabIndex = 7;
            labelIISVersionValue.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // labelGDSSValue
            // 
            labelGDSSValue.AutoSize = true;
            labelGDSSValue.Location = new Point(135, 110);
            labelGDSSValue.Name = "labelGDSSValue";
            labelGDSSValue.Size = new Size(0, 13);
            labelGDSSValue.TabIndex = 18;
            labelGDSSValue.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // labelMongoVersionTitle
            // 
            labelMongoVersionTitle.AutoSize = true;
            labelMongoVersionTitle.Location = new Point(16, 203);
            labelMongoVersionTitle.Name = "labelMongoVersionTitle";
            labelMongoVersionTitle.Size = new Size(96, 13);
            labelMongoVersionTitle.TabIndex = 13;
            labelMongoVersionTitle.Text = "MongoDB Version:";
            labelMongoVersionTitle.TextAlign = ContentAlignment.MiddleRight;
            // 
            // labelGHSValue
            // 
            labelGHSValue.AutoSize = true;
            labelGHSValue.Location = new Point(135, 63);
            labelGHSValue.Name = "labelGHSValue";
            labelGHSValue.Size = new Size(0, 13);
            labelGHSValue.TabIndex = 17;
            labelGHSValue.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // labelGHSTitle
            // 
            labelGHSTitle.AutoSize = true;
            labelGHSTitle.Location = new Point(16, 62);
            labelGHSTitle.Name = "labelGHSTitle";
            labelGHSTitle.Size = new Size(71, 13);
            labelGHSTitle.TabIndex = 14;
            labelGHSTitle.Text = "GHS Version:";
            labelGHSTitle.TextAlign = ContentAlignment.MiddleRight;
            // 
            // labelMongoVersionValue
            // 
            labelMongoVersionValue.AutoSize = true;
            labelMongoVersionValue.Location = new Point(135, 204);
            labelMongoVersionValue.Name = "labelMongoVersionValue";
            labelMongoVersionValue.Size = new Size(0, 13);
            labelMongoVersionValue.TabIndex = 16;
            labelMongoVersionValue.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // labelServerName
            // 
            labelServerName.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
            labelServerName.AutoSize = true;
            labelServerName.Location = new Point(42, 8);
            labelServerName.Name = "labelServerName";
            labelServerName.Size = new Size(0, 13);
            labelServerName.TabIndex = 0;
            labelServerName.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // panelRight
            // 
            panelRight.Controls.Add(panelActionsServer);
            panelRight.Controls.Add(panelActionsSite);
            panelRight.Dock = DockStyle.Fill;
            panelRight.Location = new Point(0, 0);
            panelRight.Name = "panelRight";
            panelRight.Size = new Size(189, 476);
            panelRight.TabIndex = 1;
            // 
            // panelActionsServer
            // 
            panelActionsServer.AutoScroll = true;
            panelActionsServer.BorderStyle = BorderStyle.FixedSingle;
            panelActionsServer.Controls.Add(labelHoverGDSSUpdate);
            panelActionsServer.Controls.Add(pictureHoverGDSSUpdate);
            panelActionsServer.Controls.Add(labelHoverGHSUpdate);
            panelActionsServer.Controls.Add(pictureHoverGHSUpdate);
            panelActionsServer.Controls.Add(labelHoverViewToolLogs);
            panelActionsServer.Controls.Add(pictureBoxHoverViewToolLogs);
            panelActionsServer.Controls.Add(labelHoverSendToolLogs);
            panelActionsServer.Controls.Add(pictureHoverSendToolLogs);
            panelActionsServer.Controls.Add(panelToolLogsTitle);
            panelActionsServer.Controls.Add(labelHoverEnableDisableToolLogs);
            panelActionsServer.Controls.Add(pictureHoverEnableDisableToolLogs);
            panelActionsServer.Controls.Add(linkLabelInstallMongoDB);
            panelActionsServer.Controls.Add(labelActionsServer);
            panelActionsServer.Controls.Add(labelHoverApplianceChecks);
            panelActionsServer.Controls.Add(pictureHoverApplianceChecks);
            panelActionsServer.Controls.Add(panelServerChecksTitle);
            panelActionsServer.Controls.Add(labelGDSS);
            panelActionsServer.Controls.Add(labelHoverGDSSStop);
            panelActionsServer.Controls.Add(labelHoverGDSSStart);
            panelActionsServer.Controls.Add(labelHoverGDSSRestart);
            panelActionsServer.Controls.Add(pictureHoverGDSSStop);
            panelActionsServer.Controls.Add(pictureHoverGDSSStart);
            panelActionsServer.Controls.Add(pictureHoverGDSSRestart);
            panelActionsServer.Controls.Add(labelGHS);
            panelActionsServer.Controls.Add(labelHoverGHSStop);
            panelActionsServer.Controls.Add(labelHoverGHSStart);
            panelActionsServer.Controls.Add(labelHoverGHSRestart);
            panelActionsServer.Controls.Add(pictureHoverGHSStop);
            panelActionsServer.Controls.Add(pictureHoverGHSStart);
            panelActionsServer.Controls.Add(pictureHoverGHSRestart);
            panelActionsServer.Controls.Add(panelServicesTitle);
            panelActionsServer.Controls.Add(labelHoverMongoStop);
            panelActionsServer.Controls.Add(labelHoverMongoStart);
            panelActionsServer.Controls.Add(labelHoverMongoRestart);
            panelActionsServer.Controls.Add(pictureHoverMongoStop);
            panelActionsServer.Controls.Add(pictureHoverMongoStart);
            panelActionsServer.Controls.Add(pictureHoverMongoRestart);
            panelActionsServer.Controls.Add(panelMongoTitle);
            panelActionsServer.Controls.Add(labelHoverIISStop);
            panelActionsServer.Controls.Add(labelHoverIISStart);
            panelActionsServer.Controls.Add(labelHoverIISRestart);
            panelActionsServer.Controls.Add(pictureHoverIISStop);
            panelActionsServer.Controls.Add(pictureHoverIISStart);
            panelActionsServer.Controls.Add(pictureHoverIISRestart);
            panelActionsServer.Controls.Add(panelIISTitle);
            panelActionsServer.Controls.Add(labelBlankServerActions);
            panelActionsServer.Dock = DockStyle.Fill;
            panelActionsServer.Location = new Point(0, 0);
            panelActionsServer.Name = "panelActionsServer";
            panelActionsServer.Size = new Size(189, 476);
            panelActionsServer.TabIndex = 1;
            // 
            // labelHoverGDSSUpdate
            // 
            labelHoverGDSSUpdate.AutoSize = true;
            labelHoverGDSSUpdate.Location = new Point(29, 461);
            labelHoverGDSSUpdate.Name = "labelHoverGDSSUpdate";
            labelHoverGDSSUpdate.Size = new Size(96, 13);
            labelHoverGDSSUpdate.TabIndex = 49;
            labelHoverGDSSUpdate.Tag = "Check for Updates";
            labelHoverGDSSUpdate.Text = "Check for Updates";
            labelHoverGDSSUpdate.Click += GDSS_Update_Click;
            // 
            // pictureHoverGDSSUpdate
            // 
            pictureHoverGDSSUpdate.Location = new Point(10, 463);
            pictureHoverGDSSUpdate.Name = "pictureHoverGDSSUpdate";
            pictureHoverGDSSUpdate.Size = new Size(10, 9);
            pictureHoverGDSSUpdate.SizeMode = PictureBoxSizeMode.StretchImage;
            pictureHoverGDSSUpdate.TabIndex = 48;
            pictureHoverGDSSUpdate.TabStop = false;
            pictureHoverGDSSUpdate.Click += GDSS_Update_Click;
            // 
            // labelHoverGHSUpdate
            // 
            labelHoverGHSUpdate.AutoSize = true;
            labelHoverGHSUpdate.Location = new Point(29, 355);
            labelHoverGHSUpdate.Name = "labelHoverGHSUpdate";
            labelHoverGHSUpdate.Size = new Size(96, 13);
            labelHoverGHSUpdate.TabIndex = 47;
            labelHoverGHSUpdate.Tag = "Check for Updates";
            labelHoverGHSUpdate.Text = "Check for Updates";
            labelHoverGHSUpdate.Click += GHS_Update_Click;
            // 
            // pictureHoverGHSUpdate
            // 
            pictureHoverGHSUpdate.Location = new Point(10, 357);
            pictureHoverGHSUpdate.Name = "pictureHoverGHSUpdate";
            pictureHoverGHSUpdate.Size = new Size(10, 9);
            pictureHoverGHSUpdate.SizeMode = PictureBoxSizeMode.StretchImage;
            pictureHoverGHSUpdate.TabIndex = 46;
            pictureHoverGHSUpdate.TabStop = false;
            pictureHoverGHSUpdate.Click += GHS_Update_Click;
            // 
            // labelHoverViewToolLogs
            // 
            labelHoverViewToolLogs.AutoSize = true;
            labelHoverViewToolLogs.Location = new Point(29, 627);
            labelHoverViewToolLogs.Name = "labelHoverViewToolLogs";
            labelHoverViewToolLogs.Size = new Size(56, 13);
            labelHoverViewToolLogs.TabIndex = 45;
            labelHoverViewToolLogs.Text = "View Logs";
            labelHoverViewToolLogs.Click += viewToolLogs_Click;
            // 
            // pictureBoxHoverViewToolLogs
            // 
            pictureBoxHoverViewToolLogs.Location = new Point(10, 629);
            pictureBoxHoverViewToolLogs.Name = "pictureBoxHoverViewToolLogs";
            pictureBoxHoverViewToolLogs.Size = new Size(10, 10);
            pictureBoxHoverViewToolLogs.SizeMode = PictureBoxSizeMode.StretchImage;
            pictureBoxHoverViewToolLogs.TabIndex = 44;
            pictureBoxHoverViewToolLogs.TabStop = false;
            pictureBoxHoverViewToolLogs.Click += viewToolLogs_Click;
            // 
            // labelHoverSendToolLogs
            // 
            labelHoverSendToolLogs.AutoSize = true;
            labelHoverSendToolLogs.Location = new Point(29, 607);
            labelHoverSendToolLogs.Name = "labelHoverSendToolLogs";
            labelHoverSendToolLogs.Size = new Size(58, 13);
            labelHoverSendToolLogs.TabIndex = 43;
            labelHoverSendToolLogs.Text = "Send Logs";
            labelHoverSendToolLogs.Click += fnSendToolLogs_Click;
            // 
            // pictureHoverSendToolLogs
            // 
            pictureHoverSendToolLogs.Location = new Point(10, 609);
            pictureHoverSendToolLogs.Name = "pictureHoverSendToolLogs";
            pictureHoverSendToolLogs.Size = new Size(10, 10);
            pictureHoverSendToolLogs.SizeMode = PictureBoxSizeMode.StretchImage;
            pictureHoverSendToolLogs.TabIndex = 42;
            pictureHoverSendToolLogs.TabStop = false;
            pictureHoverSendToolLogs.Click += fnSendToolLogs_Click;
            // 
            // panelToolLogsTitle
            // 
            panelToolLogsTitle.BackColor = Color.FromArgb(230, 230, 230);
            panelToolLogsTitle.Controls.Add(labelToolLogsTitle);
            panelToolLogsTitle.Location = new Point(0, 548);
            panelToolLogsTitle.Name = "panelToolLogsTitle";
            panelToolLogsTitle.Size = new Size(170, 32);
            panelToolLogsTitle.TabIndex = 39;
            // 
            // labelToolLogsTitle
            // 
            labelToolLogsTitle.AutoSize = true;
            labelToolLogsTitle.Location = new Point(4, 8);
            labelToolLogsTitle.Name = "labelToolLogsTitle";
            labelToolLogsTitle.Size = new Size(54, 13);
            labelToolLogsTitle.TabIndex = 0;
            labelToolLogsTitle.Text = "Tool Logs";
            // 
            // labelHoverEnableDisableToolLogs
            // 
            labelHoverEnableDisableToolLogs.AutoSize = true;
            labelHoverEnableDisableToolLogs.Location = new Point(29, 587);
            labelHoverEnableDisableToolLogs.Name = "labelHoverEnableDisableToolLogs";
            labelHoverEnableDisableToolLogs.Size = new Size(78, 13);
            labelHoverEnableDisableToolLogs.TabIndex = 41;
            labelHoverEnableDisableToolLogs.Text = "Click to Enable";
            labelHoverEnableDisableToolLogs.Click += fnEnableDisableToolLogs_Click;
            // 
            // pictureHoverEnableDisableToolLogs
            // 
            pictureHoverEnableDisableToolLogs.Location = new Point(10, 589);
            pictureHoverEnableDisableToolLogs.Name = "pictureHoverEnableDisableToolLogs";
            pictureHoverEnableDisableToolLogs.Size = new Size(10, 10);
            pictureHoverEnableDisableToolLogs.SizeMode = PictureBoxSizeMode.StretchImage;
            pictureHoverEnableDisableToolLogs.TabIndex = 40;
            pictureHoverEnableDisableToolLogs.TabStop = false;
            pictureHoverEnableDisableToolLogs.Click += fnEnableDisableToolLogs_Click;
            // 
            // linkLabelInstallMongoDB
            // 
            linkLabelInstallMongoDB.AutoSize = true;
            linkLabelInstallMongoDB.Enabled = false;
            linkLabelInstallMongoDB.Location = new Point(49, 195);
            linkLabelInstallMongoDB.Name = "linkLabelInstallMongoDB";
            linkLabelInstallMongoDB.Size = new Size(85, 13);
            linkLabelInstallMongoDB.TabIndex = 38;
            linkLabelInstallMongoDB.TabStop = true;
            linkLabelInstallMongoDB.Text = "Install MongoDB";
            linkLabelInstallMongoDB.Visible = false;
            linkLabelInstallMongoDB.LinkClicked += linkLabelInstallMongoDB_LinkClicked;
            // 
            // labelActionsServer
            // 
            labelActionsServer.Dock = DockStyle.Top;
            labelActionsServer.Location = new Point(0, 0);
            labelActionsServer.Margin = new Padding(0);
            labelActionsServer.Name = "labelActionsServer";
            labelActionsServer.Padding = new Padding(5);
            labelActionsServer.Size = new Size(170, 36);
            labelActionsServer.TabIndex = 0;
            labelActionsServer.Text = "Actions";
            labelActionsServer.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // labelHoverApplianceChecks
            // 
            labelHoverApplianceChecks.Location = new Point(29, 525);
            labelHoverApplianceChecks.Name = "labelHoverApplianceChecks";
            labelHoverApplianceChecks.Size = new Size(100, 15);
            labelHoverApplianceChecks.TabIndex = 36;
            labelHoverApplianceChecks.Text = "Perform Checks";
            labelHoverApplianceChecks.Visible = false;
            labelHoverApplianceChecks.Click += labelHoverApplianceChecks_Click;
            // 
            // pictureHoverApplianceChecks
            // 
            pictureHoverApplianceChecks.Location = new Point(10, 527);
            pictureHoverApplianceChecks.Name = "pictureHoverApplianceChecks";
            pictureHoverApplianceChecks.Size = new Size(10, 10);
            pictureHoverApplianceChecks.SizeMode = PictureBoxSizeMode.StretchImage;
            pictureHoverApplianceChecks.TabIndex = 35;
            pictureHoverApplianceChecks.TabStop = false;
            pictureHoverApplianceChecks.Visible = false;
            pictureHoverApplianceChecks.Click += pictureHoverApplianceChecks_Click;
            // 
            // panelServerChecksTitle
            // 
            panelServerChecksTitle.BackColor = Color.FromArgb(230, 230, 230);
            panelServerChecksTitle.Controls.Add(labelServerChecksTitle);
            panelServerChecksTitle.Location = new Point(0, 486);
            panelServerChecksTitle.Name = "panelServerChecksTitle";
            panelServerChecksTitle.Size = new Size(170, 32);
            panelServerChecksTitle.TabIndex = 4;
            panelServerChecksTitle.Visible = false;
            // 
            // labelServerChecksTitle
            // 
            labelServerChecksTitle.AutoSize = true;
            labelServerChecksTitle.Location = new Point(4, 8);
            labelServerChecksTitle.Name = "labelServerChecksTitle";
            labelServerChecksTitle.Size = new Size(93, 13);
            labelServerChecksTitle.TabIndex = 0;
            labelServerChecksTitle.Text = "Appliance Checks";
            labelServerChecksTitle.Visible = false;
            // 
            // labelGDSS
            // 
            labelGDSS.AutoSize = true;
            labelGDSS.Location = new Point(7, 381);
            labelGDSS.Name = "labelGDSS";
            labelGDSS.Size = new Size(146, 13);
            labelGDSS.TabIndex = 32;
            labelGDSS.Text = "Quatefen Digital Sign Service Hybrid";
            // 
            // labelHoverGDSSStop
            // 
            labelHoverGDSSStop.AutoSize = true;
            labelHoverGDSSStop.Location = new Point(29, 441);
            labelHoverGDSSStop.Name = "labelHoverGDSSStop";
            labelHoverGDSSStop.Size = new Size(29, 13);
            labelHoverGDSSStop.TabIndex = 31;
            labelHoverGDSSStop.Text = "Stop";
            labelHoverGDSSStop.Click += labelHoverGDSSStop_Click;
            // 
            // labelHoverGDSSStart
            // 
            labelHoverGDSSStart.AutoSize = true;
            labelHoverGDSSStart.Location = new Point(29, 421);
            labelHoverGDSSStart.Name = "labelHoverGDSSStart";
            labelHoverGDSSStart.Size = new Size(29, 13);
            labelHoverGDSSStart.TabIndex = 30;
            labelHoverGDSSStart.Text = "Start";
            labelHoverGDSSStart.Click += labelHoverGDSSStart_Click;
            // 
            // labelHoverGDSSRestart
            // 
            labelHoverGDSSRestart.AutoSize = true;
            labelHoverGDSSRestart.Location = new Point(29, 401);
            labelHoverGDSSRestart.Name = "labelHoverGDSSRestart";
            labelHoverGDSSRestart.Size = new Size(41, 13);
            labelHoverGDSSRestart.TabIndex = 29;
            labelHoverGDSSRestart.Text = "Restart";
            labelHoverGDSSRestart.Click += labelHoverGDSSRestart_Click;
            // 
            // pictureHoverGDSSStop
            // 
            pictureHoverGDSSStop.Location = new Point(10, 444);
            pictureHoverGDSSStop.Name = "pictureHoverGDSSStop";
            pictureHoverGDSSStop.Size = new Size(10, 9);
            pictureHoverGDSSStop.SizeMode = PictureBoxSizeMode.StretchImage;
            pictureHoverGDSSStop.TabIndex = 28;
            pictureHoverGDSSStop.TabStop = false;
            pictureHoverGDSSStop.Click += pictureHoverGDSSStop_Click;
            // 
            // pictureHoverGDSSStart
            // 
            pictureHoverGDSSStart.Location = new Point(10, 424);
            pictureHoverGDSSStart.Name = "pictureHoverGDSSStart";
            pictureHoverGDSSStart.Size = new Size(10, 9);
            pictureHoverGDSSStart.SizeMode = PictureBoxSizeMode.StretchImage;
            pictureHoverGDSSStart.TabIndex = 27;
            pictureHoverGDSSStart.TabStop = false;
            pictureHoverGDSSStart.Click += pictureHoverGDSSStart_Click;
            // 
            // pictureHoverGDSSRestart
            // 
            pictureHoverGDSSRestart.Location = new Point(10, 404);
            pictureHoverGDSSRestart.Name = "pictureHoverGDSSRestart";
            pictureHoverGDSSRestart.Size = new Size(10, 9);
            pictureHoverGDSSRestart.SizeMode = PictureBoxSizeMode.StretchImage;
            pictureHoverGDSSRestart.TabIndex = 26;
            pictureHoverGDSSRestart.TabStop = false;
            pictureHoverGDSSRestart.Click += pictureHoverGDSSRestart_Click;
            // 
            // labelGHS
            // 
            labelGHS.AutoSize = true;
            labelGHS.Location = new Point(7, 276);
            labelGHS.Name = "labelGHS";
            labelGHS.Size = new Size(123, 13);
            labelGHS.TabIndex = 25;
            labelGHS.Text = "Quatefen Hybrid Service";
            // 
            // labelHoverGHSStop
            // 
            labelHoverGHSStop.AutoSize = true;
            labelHoverGHSStop.Location = new Point(29, 335);
            labelHoverGHSStop.Name = "labelHoverGHSStop";
            labelHoverGHSStop.Size = new Size(29, 13);
            labelHoverGHSStop.TabIndex = 24;
            labelHoverGHSStop.Text = "Stop";
            labelHoverGHSStop.Click += labelHoverGHSStop_Click;
            // 
            // labelHoverGHSStart
            // 
            labelHoverGHSStart.AutoSize = true;
            labelHoverGHSStart.Location = new Point(29, 315);
            labelHoverGHSStart.Name = "labelHoverGHSStart";
            labelHoverGHSStart.Size = new Size(29, 13);
            labelHoverGHSStart.TabIndex = 23;
            labelHoverGHSStart.Text = "Start";
            labelHoverGHSStart.Click += labelHoverGHSStart_Click;
            // 
            // labelHoverGHSRestart
            // 
            labelHoverGHSRestart.AutoSize = true;
            labelHoverGHSRestart.Location = new Point(29, 295);
            labelHoverGHSRestart.Name = "labelHoverGHSRestart";
            labelHoverGHSRestart.Size = new Size(41, 13);
            labelHoverGHSRestart.TabIndex = 22;
            labelHoverGHSRestart.Text = "Restart";
            labelHoverGHSRestart.Click += labelHoverGHSRestart_Click;
            // 
            // pictureHoverGHSStop
            // 
            pictureHoverGHSStop.Location = new Point(10, 337);
            pictureHoverGHSStop.Name = "pictureHoverGHSStop";
            pictureHoverGHSStop.Size = new Size(10, 9);
            pictureHoverGHSStop.SizeMode = PictureBoxSizeMode.StretchImage;
            pictureHoverGHSStop.TabIndex = 21;
            pictureHoverGHSStop.TabStop = false;
            pictureHoverGHSStop.Click += pictureHoverGHSStop_Click;
            // 
            // pictureHoverGHSStart
            // 
            pictureHoverGHSStart.Location = new Point(10, 317);
            pictureHoverGHSStart.Name = "pictureHoverGHSStart";
            pictureHoverGHSStart.Size = new Size(10, 9);
            pictureHoverGHSStart.SizeMode = PictureBoxSizeMode.StretchImage;
            pictureHoverGHSStart.TabIndex = 20;
            pictureHoverGHSStart.TabStop = false;
            pictureHoverGHSStart.Click += pictureHoverGHSStart_Click;
            // 
            // pictureHoverGHSRestart
            // 
            pictureHoverGHSRestart.Location = new Point(10, 297);
            pictureHoverGHSRestart.Name = "pictureHoverGHSRestart";
            pictureHoverGHSRestart.Size = new Size(10, 9);
            pictureHoverGHSRestart.SizeMode = PictureBoxSizeMode.StretchImage;
            pictureHoverGHSRestart.TabIndex = 19;
            pictureHoverGHSRestart.TabStop = false;
            pictureHoverGHSRestart.Click += pictureHoverGHSRestart_Click;
            // 
            // panelServicesTitle
            // 
            panelServicesTitle.BackColor = Color.FromArgb(230, 230, 230);
            panelServicesTitle.Controls.Add(labelServicesTitle);
            panelServicesTitle.Location = new Point(0, 237);
            panelServicesTitle.Name = "panelServicesTitle";
            panelServicesTitle.Size = new Size(170, 32);
            panelServicesTitle.TabIndex = 3;
            // 
            // labelServicesTitle
            // 
            labelServicesTitle.AutoSize = true;
            labelServicesTitle.Location = new Point(4, 8);
            labelServicesTitle.Name = "labelServicesTitle";
            labelServicesTitle.Size = new Size(95, 13);
            labelServicesTitle.TabIndex = 0;
            labelServicesTitle.Text = "Windows Services";
            // 
            // labelHoverMongoStop
            // 
            labelHoverMongoStop.AutoSize = true;
            labelHoverMongoStop.Location = new Point(29, 214);
            labelHoverMongoStop.Name = "labelHoverMongoStop";
            labelHoverMongoStop.Size = new Size(29, 13);
            labelHoverMongoStop.TabIndex = 18;
            labelHoverMongoStop.Text = "Stop";
            labelHoverMongoStop.Click += labelHoverMongoStop_Click;
            // 
            // labelHoverMongoStart
            // 
            labelHoverMongoStart.AutoSize = true;
            labelHoverMongoStart.Location = new Point(29, 194);
            labelHoverMongoStart.Name = "labelHoverMongoStart";
            labelHoverMongoStart.Size = new Size(29, 13);
            labelHoverMongoStart.TabIndex = 17;
            labelHoverMongoStart.Text = "Start";
            labelHoverMongoStart.Click += labelHoverMongoStart_Click;
            // 
            // labelHoverMongoRestart
            // 
            labelHoverMongoRestart.AutoSize = true;
            labelHoverMongoRestart.Location = new Point(29, 174);
            labelHoverMongoRestart.Name = "labelHoverMongoRestart";
            labelHoverMongoRestart.Size = new Size(41, 13);
            labelHoverMongoRestart.TabIndex = 16;
            labelHoverMongoRestart.Text = "Restart";
            labelHoverMongoRestart.Click += labelHoverMongoRestart_Click;
            // 
            // pictureHoverMongoStop
            // 
            pictureHoverMongoStop.Location = new Point(10, 216);
            pictureHoverMongoStop.Name = "pictureHoverMongoStop";
            pictureHoverMongoStop.Size = new Size(10, 10);
            pictureHoverMongoStop.SizeMode = PictureBoxSizeMode.StretchImage;
            pictureHoverMongoStop.TabIndex = 15;
            pictureHoverMongoStop.TabStop = false;
            pictureHoverMongoStop.Click += pictureHoverMongoStop_Click;
            // 
            // pictureHoverMongoStart
            // 
            pictureHoverMongoStart.Location = new Point(10, 196);
            pictureHoverMongoStart.Name = "pictureHoverMongoStart";
            pictureHoverMongoStart.Size = new Size(10, 10);
            pictureHoverMongoStart.SizeMode = PictureBoxSizeMode.StretchImage;
            pictureHoverMongoStart.TabIndex = 14;
            pictureHoverMongoStart.TabStop = false;
            pictureHoverMongoStart.Click += pictureHoverMongoStart_Click;
            // 
            // pictureHoverMongoRestart
            // 
            pictureHoverMongoRestart.Location = new Point(10, 176);
            pictureHoverMongoRestart.Name = "pictureHoverMongoRestart";
            pictureHoverMongoRestart.Size = new Size(10, 10);
            pictureHoverMongoRestart.SizeMode = PictureBoxSizeMode.StretchImage;
            pictureHoverMongoRestart.TabIndex = 13;
            pictureHoverMongoRestart.TabStop = false;
            pictureHoverMongoRestart.Click += pictureHoverMongoRestart_Click;
            // 
            // panelMongoTitle
            // 
            panelMongoTitle.BackColor = Color.FromArgb(230, 230, 230);
            panelMongoTitle.Controls.Add(labelMongoTitle);
            panelMongoTitle.Location = new Point(0, 136);
            panelMongoTitle.Name = "panelMongoTitle";
            panelMongoTitle.Size = new Size(170, 32);
            panelMongoTitle.TabIndex = 2;
            // 
            // labelMongoTitle
            // 
            labelMongoTitle.AutoSize = true;
            labelMongoTitle.Location = new Point(4, 8);
            labelMongoTitle.Name = "labelMongoTitle";
            labelMongoTitle.Size = new Size(55, 13);
            labelMongoTitle.TabIndex = 0;
            labelMongoTitle.Text = "MongoDB";
            // 
            // labelHoverIISStop
            // 
            labelHoverIISStop.AutoSize = true;
            labelHoverIISStop.Location = new Point(29, 113);
            labelHoverIISStop.Name = "labelHoverIISStop";
            labelHoverIISStop.Size = new Size(29, 13);
            labelHoverIISStop.TabIndex = 12;
            labelHoverIISStop.Text = "Stop";
            labelHoverIISStop.Click += labelHoverIISStop_Click;
            // 
            // labelHoverIISStart
            // 
            labelHoverIISStart.AutoSize = true;
            labelHoverIISStart.Location = new Point(29, 93);
            labelHoverIISStart.Name = "labelHoverIISStart";
            labelHoverIISStart.Size = new Size(29, 13);
            labelHoverIISStart.TabIndex = 11;
            labelHoverIISStart.Text = "Start";
            labelHoverIISStart.Click += labelHoverIISStart_Click;
            // 
            // labelHoverIISRestart
            // 
            labelHoverIISRestart.AutoSize = true;
            labelHoverIISRestart.Location = new Point(29, 73);
            labelHoverIISRestart.Name = "labelHoverIISRestart";
            labelHoverIISRestart.Size = new Size(41, 13);
            labelHoverIISRestart.TabIndex = 10;
            labelHoverIISRestart.Text = "Restart";
            labelHoverIISRestart.Click += labelHoverIISRestart_Click;
            // 
            // pictureHoverIISStop
            // 
            pictureHoverIISStop.Location = new Point(10, 115);
            pictureHoverIISStop.Name = "pictureHoverIISStop";
            pictureHoverIISStop.Size = new Size(10, 10);
            pictureHoverIISStop.SizeMode = PictureBoxSizeMode.StretchImage;
            pictureHoverIISStop.TabIndex = 9;
            pictureHoverIISStop.TabStop = false;
            pictureHoverIISStop.Click += pictureHoverIISStop_Click;
            // 
            // pictureHoverIISStart
            // 
            pictureHoverIISStart.Location = new Point(10, 95);
            pictureHoverIISStart.Name = "pictureHoverIISStart";
            pictureHoverIISStart.Size = new Size(10, 10);
            pictureHoverIISStart.SizeMode = PictureBoxSizeMode.StretchImage;
            pictureHoverIISStart.TabIndex = 8;
            pictureHoverIISStart.TabStop = false;
            pictureHoverIISStart.Click += pictureHoverIISStart_Click;
            // 
            // pictureHoverIISRestart
            // 
            pictureHoverIISRestart.Location = new Point(10, 75);
            pictureHoverIISRestart.Name = "pictureHoverIISRestart";
            pictureHoverIISRestart.Size = new Size(10, 10);
            pictureHoverIISRestart.SizeMode = PictureBoxSizeMode.StretchImage;
            pictureHoverIISRestart.TabIndex = 7;
            pictureHoverIISRestart.TabStop = false;
            pictureHoverIISRestart.Click += pictureHoverIISRestart_Click;
            // 
            // panelIISTitle
            // 
            panelIISTitle.BackColor = Color.FromArgb(230, 230, 230);
            panelIISTitle.Controls.Add(labelIISServerTitle);
            panelIISTitle.Location = new Point(0, 36);
            panelIISTitle.Name = "panelIISTitle";
            panelIISTitle.Size = new Size(170, 32);
            panelIISTitle.TabIndex = 1;
            // 
            // labelIISServerTitle
            // 
            labelIISServerTitle.AutoSize = true;
            labelIISServerTitle.Location = new Point(4, 8);
            labelIISServerTitle.Name = "labelIISServerTitle";
            labelIISServerTitle.Size = new Size(96, 13);
            labelIISServerTitle.TabIndex = 0;
            labelIISServerTitle.Text = "Manage IIS Server";
            // 
            // labelBlankServerActions
            // 
            labelBlankServerActions.Location = new Point(45, 602);
            labelBlankServerActions.Name = "labelBlankServerActions";
            labelBlankServerActions.Size = new Size(100, 5);
            labelBlankServerActions.TabIndex = 37;
            // 
            // panelActionsSite
            // 
            panelActionsSite.AutoScroll = true;
            panelActionsSite.BorderStyle = BorderStyle.FixedSingle;
            panelActionsSite.Controls.Add(labelHoverViewDebugLogs);
            panelActionsSite.Controls.Add(pictureBoxHoverViewDebugLogs);
            panelActionsSite.Controls.Add(panelSiteChecksTitle);
            panelActionsSite.Controls.Add(labelHoverSitePerformChecks);
            panelActionsSite.Controls.Add(pictureHoverSitePerformChecks);
            panelActionsSite.Controls.Add(labelHoverSiteSendDebugLogs);
            panelActionsSite.Controls.Add(pictureHoverSiteSendAuditLogs);
            panelActionsSite.Controls.Add(panelSiteAuditLogsTitle);
            panelActionsSite.Controls.Add(labelHoverSiteDebugLogsEnableDisable);
            panelActionsSite.Controls.Add(labelHoverStopSite);
            panelActionsSite.Controls.Add(pictureHoverSiteDebugLogsEnableDisable);
            panelActionsSite.Controls.Add(labelHoverStartSite);
            panelActionsSite.Controls.Add(labelHoverRestartSite);
            panelActionsSite.Controls.Add(pictureHoverStopSite);
            panelActionsSite.Controls.Add(pictureHoverStartSite);
            panelActionsSite.Controls.Add(pictureHoverRestartSite);
            panelActionsSite.Controls.Add(labelHoverUpdateSite);
            panelActionsSite.Controls.Add(pictureHoverUpdateSite);
            panelActionsSite.Controls.Add(panelSiteUpdatesTitle);
            panelActionsSite.Controls.Add(panelManageSiteTitle);
            panelActionsSite.Controls.Add(labelActionsSite);
            panelActionsSite.Dock = DockStyle.Fill;
            panelActionsSite.Location = new Point(0, 0);
            panelActionsSite.Name = "panelActionsSite";
            panelActionsSite.Size = new Size(189, 476);
            panelActionsSite.TabIndex = 1;
            // 
            // labelHoverViewDebugLogs
            // 
            labelHoverViewDebugLogs.AutoSize = true;
            labelHoverViewDebugLogs.Location = new Point(29, 276);
            labelHoverViewDebugLogs.Name = "labelHoverViewDebugLogs";
            labelHoverViewDebugLogs.Size = new Size(56, 13);
            labelHoverViewDebugLogs.TabIndex = 35;
            labelHoverViewDebugLogs.Text = "View Logs";
            labelHoverViewDebugLogs.Click += viewDebugLogs_Click;
            // 
            // pictureBoxHoverViewDebugLogs
            // 
            pictureBoxHoverViewDebugLogs.Location = new Point(10, 278);
            pictureBoxHoverViewDebugLogs.Name = "pictureBoxHoverViewDebugLogs";
            pictureBoxHoverViewDebugLogs.Size = new Size(10, 10);
            pictureBoxHoverViewDebugLogs.SizeMode = PictureBoxSizeMode.StretchImage;
            pictureBoxHoverViewDebugLogs.TabIndex = 34;
            pictureBoxHoverViewDebugLogs.TabStop = false;
            pictureBoxHoverViewDebugLogs.Click += viewDebugLogs_Click;
            // 
            // panelSiteChecksTitle
            // 
            panelSiteChecksTitle.BackColor = Color.FromArgb(230, 230, 230);
            panelSiteChecksTitle.Controls.Add(labelSiteChecksTitle);
            panelSiteChecksTitle.Location = new Point(0, 298);
            panelSiteChecksTitle.Name = "panelSiteChecksTitle";
            panelSiteChecksTitle.Size = new Size(180, 32);
            panelSiteChecksTitle.TabIndex = 31;
            // 
            // labelSiteChecksTitle
            // 
            labelSiteChecksTitle.AutoSize = true;
            labelSiteChecksTitle.Location = new Point(4, 8);
            labelSiteChecksTitle.Name = "labelSiteChecksTitle";
            labelSiteChecksTitle.Size = new Size(64, 13);
            labelSiteChecksTitle.TabIndex = 0;
            labelSiteChecksTitle.Text = "Site Checks";
            // 
            // labelHoverSitePerformChecks
            // 
            labelHoverSitePerformChecks.AutoSize = true;
            labelHoverSitePerformChecks.Location = new Point(29, 337);
            labelHoverSitePerformChecks.Name = "labelHoverSitePerformChecks";
            labelHoverSitePerformChecks.Size = new Size(82, 13);
            labelHoverSitePerformChecks.TabIndex = 33;
            labelHoverSitePerformChecks.Text = "Perform Checks";
            labelHoverSitePerformChecks.Click += sitePerformChecks_Click;
            // 
            // pictureHoverSitePerformChecks
            // 
            pictureHoverSitePerformChecks.Location = new Point(10, 339);
            pictureHoverSitePerformChecks.Name = "pictureHoverSitePerformChecks";
            pictureHoverSitePerformChecks.Size = new Size(10, 10);
            pictureHoverSitePerformChecks.SizeMode = PictureBoxSizeMode.StretchImage;
            pictureHoverSitePerformChecks.TabIndex = 32;
            pictureHoverSitePerformChecks.TabStop = false;
            pictureHoverSitePerformChecks.Click += sitePerformChecks_Click;
            // 
            // labelHoverSiteSendDebugLogs
            // 
            labelHoverSiteSendDebugLogs.AutoSize = true;
            labelHoverSiteSendDebugLogs.Location = new Point(29, 256);
            labelHoverSiteSendDebugLogs.Name = "labelHoverSiteSendDebugLogs";
            labelHoverSiteSendDebugLogs.Size = new Size(58, 13);
            labelHoverSiteSendDebugLogs.TabIndex = 30;
            labelHoverSiteSendDebugLogs.Text = "Send Logs";
            labelHoverSiteSendDebugLogs.Click += fnSiteSendDebugLogs_Click;
            // 
            // pictureHoverSiteSendAuditLogs
            // 
            pictureHoverSiteSendAuditLogs.Location = new Point(10, 258);
            pictureHoverSiteSendAuditLogs.Name = "pictureHoverSiteSendAuditLogs";
            pictureHoverSiteSendAuditLogs.Size = new Size(10, 10);
            pictureHoverSiteSendAuditLogs.SizeMode = PictureBoxSizeMode.StretchImage;
            pictureHoverSiteSendAuditLogs.TabIndex = 29;
            pictureHoverSiteSendAuditLogs.TabStop = false;
            pictureHoverSiteSendAuditLogs.Click += fnSiteSendDebugLogs_Click;
            // 
            // panelSiteAuditLogsTitle
            // 
            panelSiteAuditLogsTitle.BackColor = Color.FromArgb(230, 230, 230);
            panelSiteAuditLogsTitle.Controls.Add(labelSiteDebugLogsTitle);
            panelSiteAuditLogsTitle.Location = new Point(0, 197);
            panelSiteAuditLogsTitle.Name = "panelSiteAuditLogsTitle";
            panelSiteAuditLogsTitle.Size = new Size(180, 32);
            panelSiteAuditLogsTitle.TabIndex = 26;
            // 
            // labelSiteDebugLogsTitle
            // 
            labelSiteDebugLogsTitle.AutoSize = true;
            labelSiteDebugLogsTitle.Location = new Point(4, 8);
            labelSiteDebugLogsTitle.Name = "labelSiteDebugLogsTitle";
            labelSiteDebugLogsTitle.Size = new Size(65, 13);
            labelSiteDebugLogsTitle.TabIndex = 0;
            labelSiteDebugLogsTitle.Text = "Debug Logs";
            // 
            // labelHoverSiteDebugLogsEnableDisable
            // 
            labelHoverSiteDebugLogsEnableDisable.AutoSize = true;
            labelHoverSiteDebugLogsEnableDisable.Location = new Point(29, 236);
            labelHoverSiteDebugLogsEnableDisable.Name = "labelHoverSiteDebugLogsEnableDisable";
            labelHoverSiteDebugLogsEnableDisable.Size = new Size(78, 13);
            labelHoverSiteDebugLogsEnableDisable.TabIndex = 28;
            labelHoverSiteDebugLogsEnableDisable.Text = "Click to Enable";
            labelHoverSiteDebugLogsEnableDisable.Click += fnEnableDisableDebugLogs_Click;
            // 
            // labelHoverStopSite
            // 
            labelHoverStopSite.AutoSize = true;
            labelHoverStopSite.Location = new Point(29, 112);
            labelHoverStopSite.Name = "labelHoverStopSite";
            labelHoverStopSite.Size = new Size(29, 13);
            labelHoverStopSite.TabIndex = 23;
            labelHoverStopSite.Text = "Stop";
            labelHoverStopSite.Click += labelHoverStopSite_Click;
            // 
            // pictureHoverSiteDebugLogsEnableDisable
            // 
            pictureHoverSiteDebugLogsEnableDisable.Location = new Point(10, 238);
            pictureHoverSiteDebugLogsEnableDisable.Name = "pictureHoverSiteDebugLogsEnableDisable";
            pictureHoverSiteDebugLogsEnableDisable.Size = new Size(10, 10);
            pictureHoverSiteDebugLogsEnableDisable.SizeMode = PictureBoxSizeMode.StretchImage;
            pictureHoverSiteDebugLogsEnableDisable.TabIndex = 27;
            pictureHoverSiteDebugLogsEnableDisable.TabStop = false;
            pictureHoverSiteDebugLogsEnableDisable.Click += fnEnableDisableDebugLogs_Click;
            // 
            // labelHoverStartSite
            // 
            labelHoverStartSite.AutoSize = true;
            labelHoverStartSite.Location = new Point(29, 93);
            labelHoverStartSite.Name = "labelHoverStartSite";
            labelHoverStartSite.Size = new Size(29, 13);
            labelHoverStartSite.TabIndex = 22;
            labelHoverStartSite.Text = "Start";
            labelHoverStartSite.Click += labelHoverStartSite_Click;
            // 
            // labelHoverRestartSite
            // 
            labelHoverRestartSite.AutoSize = true;
            labelHoverRestartSite.Location = new Point(29, 73);
            labelHoverRestartSite.Name = "labelHoverRestartSite";
            labelHoverRestartSite.Size = new Size(41, 13);
            labelHoverRestartSite.TabIndex = 21;
            labelHoverRestartSite.Text = "Restart";
            labelHoverRestartSite.Click += labelHoverRestartSite_Click;
            // 
            // pictureHoverStopSite
            // 
            pictureHoverStopSite.Location = new Point(10, 114);
            pictureHoverStopSite.Name = "pictureHoverStopSite";
            pictureHoverStopSite.Size = new Size(10, 10);
            pictureHoverStopSite.SizeMode = PictureBoxSizeMode.StretchImage;
            pictureHoverStopSite.TabIndex = 20;
            pictureHoverStopSite.TabStop = false;
            pictureHoverStopSite.Click += pictureHoverStop_Click;
            // 
            // pictureHoverStartSite
            // 
            pictureHoverStartSite.Location = new Point(10, 95);
            pictureHoverStartSite.Name = "pictureHoverStartSite";
            pictureHoverStartSite.Size = new Size(10, 10);
            pictureHoverStartSite.SizeMode = PictureBoxSizeMode.StretchImage;
            pictureHoverStartSite.TabIndex = 19;
            pictureHoverStartSite.TabStop = false;
            pictureHoverStartSite.Click += pictureHoverStartSite_Click;
            // 
            // pictureHoverRestartSite
            // 
            pictureHoverRestartSite.Location = new Point(10, 75);
            pictureHoverRestartSite.Name = "pictureHoverRestartSite";
            pictureHoverRestartSite.Size = new Size(10, 10);
            pictureHoverRestartSite.SizeMode = PictureBoxSizeMode.StretchImage;
            pictureHoverRestartSite.TabIndex = 18;
            pictureHoverRestartSite.TabStop = false;
            pictureHoverRestartSite.Click += pictureHoverRestartSite_Click;
            // 
            // labelHoverUpdateSite
            // 
            labelHoverUpdateSite.AutoSize = true;
            labelHoverUpdateSite.Location = new Point(29, 175);
            labelHoverUpdateSite.Name = "labelHoverUpdateSite";
            labelHoverUpdateSite.Size = new Size(96, 13);
            labelHoverUpdateSite.TabIndex = 25;
            labelHoverUpdateSite.Text = "Check for Updates";
            labelHoverUpdateSite.Click += updateSite_Click;
            // 
            // pictureHoverUpdateSite
            // 
            pictureHoverUpdateSite.Location = new Point(10, 177);
            pictureHoverUpdateSite.Name = "pictureHoverUpdateSite";
            pictureHoverUpdateSite.Size = new Size(10, 10);
            pictureHoverUpdateSite.SizeMode = PictureBoxSizeMode.StretchImage;
            pictureHoverUpdateSite.TabIndex = 24;
            pictureHoverUpdateSite.TabStop = false;
            pictureHoverUpdateSite.Click += updateSite_Click;
            // 
            // panelSiteUpdatesTitle
            // 
            panelSiteUpdatesTitle.BackColor = Color.FromArgb(230, 230, 230);
            panelSiteUpdatesTitle.Controls.Add(labelSiteUpdatesTitle);
            panelSiteUpdatesTitle.Location = new Point(0, 135);
            panelSiteUpdatesTitle.Name = "panelSiteUpdatesTitle";
            panelSiteUpdatesTitle.Size = new Size(180, 32);
            panelSiteUpdatesTitle.TabIndex = 17;
            // 
            // labelSiteUpdatesTitle
            // 
            labelSiteUpdatesTitle.AutoSize = true;
            labelSiteUpdatesTitle.Location = new Point(4, 8);
            labelSiteUpdatesTitle.Name = "labelSiteUpdatesTitle";
            labelSiteUpdatesTitle.Size = new Size(47, 13);
            labelSiteUpdatesTitle.TabIndex = 0;
            labelSiteUpdatesTitle.Text = "Updates";
            // 
            // panelManageSiteTitle
            // 
            panelManageSiteTitle.BackColor = Color.FromArgb(230, 230, 230);
            panelManageSiteTitle.Controls.Add(labelManageSiteTitle);
            panelManageSiteTitle.Location = new Point(0, 36);
            panelManageSiteTitle.Name = "panelManageSiteTitle";
            panelManageSiteTitle.Size = new Size(180, 32);
            panelManageSiteTitle.TabIndex = 2;
            // 
            // labelManageSiteTitle
            // 
            labelManageSiteTitle.AutoSize = true;
            labelManageSiteTitle.Location = new Point(4, 8);
            labelManageSiteTitle.Name = "labelManageSiteTitle";
            labelManageSiteTitle.Size = new Size(49, 13);
            labelManageSiteTitle.TabIndex = 0;
            labelManageSiteTitle.Text = "Manage ";
            // 
            // labelActionsSite
            // 
            labelActionsSite.Dock = DockStyle.Top;
            labelActionsSite.Location = new Point(0, 0);
            labelActionsSite.Margin = new Padding(0);
            labelActionsSite.Name = "labelActionsSite";
            labelActionsSite.Padding = new Padding(5);
            labelActionsSite.Size = new Size(187, 38);
            labelActionsSite.TabIndex = 1;
            labelActionsSite.Text = "Actions";
            labelActionsSite.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // panelMain
            // 
            panelMain.Controls.Add(splitContainer1);
            panelMain.Dock = DockStyle.Fill;
            panelMain.Location = new Point(0, 0);
            panelMain.Name = "panelMain";
            panelMain.Size = new Size(915, 476);
            panelMain.TabIndex = 0;
            // 
            // menuStripSitesHomepage
            // 
            menuStripSitesHomepage.Items.AddRange(new ToolStripItem[] { newSiteToolStripMenuItem });
            menuStripSitesHomepage.Location = new Point(0, 0);
            menuStripSitesHomepage.Name = "menuStripSitesHomepage";
            menuStripSitesHomepage.Size = new Size(915, 24);
            menuStripSitesHomepage.TabIndex = 6;
            menuStripSitesHomepage.Text = "menuStrip1";
            menuStripSitesHomepage.Visible = false;
            // 
            // newSiteToolStripMenuItem
            // 
            newSiteToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { newSiteToolStripMenuItem1 });
            newSiteToolStripMenuItem.Name = "newSiteToolStripMenuItem";
            newSiteToolStripMenuItem.Size = new Size(65, 20);
            newSiteToolStripMenuItem.Text = "New Site";
            // 
            // newSiteToolStripMenuItem1
            // 
            newSiteToolStripMenuItem1.Name = "newSiteToolStripMenuItem1";
            newSiteToolStripMenuItem1.ShortcutKeys = Keys.Control | Keys.N;
            newSiteToolStripMenuItem1.Size = new Size(163, 22);
            newSiteToolStripMenuItem1.Text = "New Site";
            newSiteToolStripMenuItem1.Click += pictureHoverAddSite_Click;
            // 
            // timerProgress
            // 
            timerProgress.Interval = 500;
            timerProgress.Tick += timerProgress_Tick;
            // 
            // toolTipSitesHomepage
            // 
            toolTipSitesHomepage.AutomaticDelay = 0;
            toolTipSitesHomepage.AutoPopDelay = 30000;
            toolTipSitesHomepage.InitialDelay = 0;
            toolTipSitesHomepage.IsBalloon = true;
            toolTipSitesHomepage.ReshowDelay = 0;
            toolTipSitesHomepage.ToolTipIcon = ToolTipIcon.Info;
            toolTipSitesHomepage.ToolTipTitle = "Quatefen Appliance Management Tool";
            // 
            // FormSitesHomepage
            //  
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(915, 498);
            Controls.Add(panelMain);
            Controls.Add(statusStrip);
            Controls.Add(menuStripSitesHomepage);
            MainMenuStrip = menuStripSitesHomepage;
            MinimumSize = new Size(480, 225);
            Name = "FormSitesHomepage";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "FormSitesHomepage";
            this.Activated += new EventHandler(FormSitesHomepage_Activated);
            this.FormClosing += new FormClosingEventHandler(FormSitesHomepage_FormClosing);
            this.Load += new EventHandler(FormSitesHomepage_Load);
            this.Shown += new EventHandler(FormSitesHomepage_Shown);
            this.Resize += new EventHandler(FormSitesHomepage_Resize);
            statusStrip.ResumeLayout(false);
            statusStrip.PerformLayout();
            splitContainer1.Panel1.ResumeLayout(false);
            splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)splitContainer1).EndInit();
            splitContainer1.ResumeLayout(false);
            panelTreeView.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pictureHoverEditSite).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureHoverRemoveSite).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureHoverAddSite).EndInit();
            splitContainer2.Panel1.ResumeLayout(false);
            splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)splitContainer2).EndInit();
            splitContainer2.ResumeLayout(false);
            panelCenter.ResumeLayout(false);
            panelLogo.ResumeLayout(false);
            panelLogo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)picQuatefenLogo).EndInit();
            panelHeader.ResumeLayout(false);
            panelHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)picQuatefenIcon).EndInit();
            panelInnerSite.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pictureSiteStatus).EndInit();
            panelInnerCenterSite.ResumeLayout(false);
            panelInnerCenterSite.PerformLayout();
            panelAdAuthTitle.ResumeLayout(false);
            panelAdAuthTitle.PerformLayout();
            panelWorkspaceTitle.ResumeLayout(false);
            panelWorkspaceTitle.PerformLayout();
            panelHybridToolsTitle.ResumeLayout(false);
            panelHybridToolsTitle.PerformLayout();
            panelGWPHybridTitle.ResumeLayout(false);
            panelGWPHybridTitle.PerformLayout();
            panelGWATitle.ResumeLayout(false);
            panelGWATitle.PerformLayout();
            panelManagerTitle.ResumeLayout(false);
            panelManagerTitle.PerformLayout();
            panelInnerServer.ResumeLayout(false);
            panelInnerServer.PerformLayout();
            panelInnerCenterServer.ResumeLayout(false);
            panelInnerCenterServer.PerformLayout();
            panelRight.ResumeLayout(false);
            panelActionsServer.ResumeLayout(false);
            panelActionsServer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pictureHoverGDSSUpdate).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureHoverGHSUpdate).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureBoxHoverViewToolLogs).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureHoverSendToolLogs).EndInit();
            panelToolLogsTitle.ResumeLayout(false);
            panelToolLogsTitle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pictureHoverEnableDisableToolLogs).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureHoverApplianceChecks).EndInit();
            panelServerChecksTitle.ResumeLayout(false);
            panelServerChecksTitle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pictureHoverGDSSStop).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureHoverGDSSStart).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureHoverGDSSRestart).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureHoverGHSStop).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureHoverGHSStart).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureHoverGHSRestart).EndInit();
            panelServicesTitle.ResumeLayout(false);
            panelServicesTitle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pictureHoverMongoStop).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureHoverMongoStart).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureHoverMongoRestart).EndInit();
            panelMongoTitle.ResumeLayout(false);
            panelMongoTitle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pictureHoverIISStop).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureHoverIISStart).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureHoverIISRestart).EndInit();
            panelIISTitle.ResumeLayout(false);
            panelIISTitle.PerformLayout();
            panelActionsSite.ResumeLayout(false);
            panelActionsSite.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBoxHoverViewDebugLogs).EndInit();
            panelSiteChecksTitle.ResumeLayout(false);
            panelSiteChecksTitle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pictureHoverSitePerformChecks).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureHoverSiteSendAuditLogs).EndInit();
            panelSiteAuditLogsTitle.ResumeLayout(false);
            panelSiteAuditLogsTitle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pictureHoverSiteDebugLogsEnableDisable).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureHoverStopSite).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureHoverStartSite).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureHoverRestartSite).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureHoverUpdateSite).EndInit();
            panelSiteUpdatesTitle.ResumeLayout(false);
            panelSiteUpdatesTitle.PerformLayout();
            panelManageSiteTitle.ResumeLayout(false);
            panelManageSiteTitle.PerformLayout();
            panelMain.ResumeLayout(false);
            menuStripSitesHomepage.ResumeLayout(false);
            menuStripSitesHomepage.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
