/*
 * Shows the IIS server and its sites as a tree, next to panels of details and actions for the
 * selected server or site. The constructor gets the manager objects and reads the Mongo service
 * name once. The Load handler then styles every control from the current theme and loads icon
 * files from the configured icons folder. It builds the tree with the server as its single root
 * and adds the sites under it, centres and lays out the form, and creates three background workers
 * without starting them. The whole Load body sits in one try block, so any failure leaves the form
 * partly set up and is only logged.
 */
using RenneNo.Winforms.Themes;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using RenneNo.Core.Appliance;
using RenneNo.Core.Models;
using RenneNo.Winforms.Util;
using RenneNo.Core.Logging;
using System.ServiceProcess;
using System.Reflection;
using RenneNo.Core.Common;
using RenneNo.Core.Sites;
using Microsoft.WindowsAPICodePack.Dialogs;

namespace RenneNo.Winforms.Views
{
    public partial class FormSitesHomepage : Form
    {
        /// <summary>
        /// Set only in the Load handler and stays null until then, so any code that reads its fonts
        /// or images must run after Load.
        /// </summary>
        Theme theme;
        /// <summary>
        /// Gives the icons folder and product name used in Load; comes from GetInstance rather than
        /// being built by this form.
        /// </summary>
        ApplicationConfiguration applicationConfiguration;
        /// <summary>
        /// Used in Load to get the IIS server name, which becomes both the header label and the
        /// root node of the tree.
        /// </summary>
        IISManager iisManager;
        /// <summary>
        /// Asked once in the constructor for the Mongo service name; also obtained through
        /// GetInstance.
        /// </summary>
        MongoManager mongoManager;
        WindowsServicesManager servicesManager;
        /// <summary>
        /// Unlike the other managers, this is a new instance created for each form.
        /// </summary>
        ExistingSitesManager existingSitesManager;

        /// <summary>
        /// The constructor argument, kept as given; Load does not read it.
        /// </summary>
        string strMessage;
        /// <summary>
        /// Read once in the constructor, so it stays the same for the life of the form even if the
        /// service is renamed later.
        /// </summary>
        string strMongoServiceName;
        TreeNode selectedNode;

        /// <summary>
        /// The three workers stay null until Load creates them, and they stay null if Load throws
        /// before that point.
        /// </summary>
        BackgroundWorker workerStatusOfService;
        BackgroundWorker workerStatusOfSite;
        BackgroundWorker workerDebugLogs;
        
        /// <summary>
        /// Starts true in the constructor.
        /// </summary>
        bool bCanExit;
        List<QuatefenSite> quatefenSites;
        int iWorkspaceAdAuthHeight;
        /// <summary>
        /// Bound to this form instance in the constructor.
        /// </summary>
        CrossThreadOperator crossThreadOperator;

        #region controls
        /// <summary>
        /// Designer container for components that need disposing along with the form.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Timer timerStatusOfServices;
        private StatusStrip statusStrip;
        private ToolStripStatusLabel labelCopyright;
        private SplitContainer splitContainer1;
        private Panel panelTreeView;
        private PictureBox pictureHoverRemoveSite;
        private PictureBox pictureHoverAddSite;
        private TreeView treeViewMain;
        private SplitContainer splitContainer2;
        private Panel panelCenter;
        private Panel panelInnerSite;
        private Panel panelInnerCenterSite;
        private Panel panelWorkspaceTitle;
        private Label labelWorkspaceTitle;
        private Label labelWorkspaceDiskSpaceValue;
        private Label labelWorkspaceVersionValue;
        private LinkLabel linkLabelWorkspacePathValue;
        private LinkLabel linkLabelWorkspaceNameValue;
        private Label labelWorkspaceDiskSpaceTitle;
        private Label labelWorkspaceVersionTitle;
        private Label labelWorkspacePathTitle;
        private Label labelWorkspaceNameTitle;
        private Label labelHybridToolsDiskSpaceValue;
        private Label labelHybridToolsVersionValue;
        private LinkLabel linkLabelHybridToolsPathValue;
        private Label labelHybridToolsDiskSpaceTitle;
        private Label labelHybridToolsVersionTitle;
        private Label labelHybridToolsPathTitle;
        private Label labelHybridToolsNameTitle;
        private Panel panelHybridToolsTitle;
        private Label labelHybridToolsTitle;
        private Label labelGWPHybridDiskSpaceValue;
        private Label labelGWPHybridVersionValue;
        private LinkLabel linkLabelGWPHybridPathValue;
        private LinkLabel linkLabelGWPHybridNameValue;
        private Label labelGWPHybridDiskSpaceTitle;
        private Label labelGWPHybridVersionTitle;
        private Label labelGWPHybridPathTitle;
        private Label labelGWPHybridNameTitle;
        private Panel panelGWPHybridTitle;
        private Label labelGWPHybridTitle;
        private Label labelGWADiskSpaceValue;
        private Label labelGWAVersionValue;
        private LinkLabel linkLabelGWAPathValue;
        private LinkLabel linkLabelGWANameValue;
        private Label labelGWADiskSpaceTitle;
        private Label labelGWAVersionTitle;
        private Label labelGWAPathTitle;
        private Label labelGWANameTitle;
        private Panel panelGWATitle;
        private Label labelGWATitle;
        private Label labelManagerDiskSpaceValue;
        private Label labelManagerVersionValue;
        private LinkLabel linkLabelManagerPathValue;
        private LinkLabel linkLabelManagerNameValue;
        private Label labelManagerDiskSpaceTitle;
        private Label labelManagerVersionTitle;
        private Label labelManagerPathTitle;
        private Label labelManagerNameTitle;
        private Panel panelManagerTitle;
        private Label labelManagerTitle;
        private Label labelBlankSite;
        private PictureBox pictureSiteStatus;
        private Panel panelInnerServer;
        private Panel panelInnerCenterServer;
        private Label labelGDSSTitle;
        private Label labelMongoServiceValue;
        private Label labelMongoServiceTitle;
        private Label labelIISVersionValue;
        private Label labelGDSSValue;
        private Label labelMongoVersionTitle;
        private Label labelGHSValue;
        private Label labelMongoVersionValue;
        private Label labelServerName;
        private Panel panelLogo;
        private PictureBox picQuatefenLogo;
        private Panel panelHeader;
        private Label labelTitle;
        private PictureBox picQuatefenIcon;
        private Panel panelRight;
        private Panel panelActionsSite;
        private Panel panelSiteChecksTitle;
        private Label labelSiteChecksTitle;
        private Label labelHoverSitePerformChecks;
        private PictureBox pictureHoverSitePerformChecks;
        private Label labelHoverSiteSendDebugLogs;
        private PictureBox pictureHoverSiteSendAuditLogs;
        private Panel panelSiteAuditLogsTitle;
        private Label labelSiteDebugLogsTitle;
        private Label labelHoverSiteDebugLogsEnableDisable;
        private Label labelHoverStopSite;
        private PictureBox pictureHoverSiteDebugLogsEnableDisable;
        private Label labelHoverStartSite;
        private Label labelHoverRestartSite;
        private PictureBox pictureHoverStopSite;
        private PictureBox pictureHoverStartSite;
        private PictureBox pictureHoverRestartSite;
        private PictureBox pictureHoverUpdateSite;
        private Panel panelSiteUpdatesTitle;
        private Label labelSiteUpdatesTitle;
        private Panel panelManageSiteTitle;
        private Label labelManageSiteTitle;
        private Label labelActionsSite;
        private Panel panelActionsServer;
        private Label labelActionsServer;
        private Label labelHoverApplianceChecks;
        private PictureBox pictureHoverApplianceChecks;
        private Panel panelServerChecksTitle;
        private Label labelServerChecksTitle;
        private Label labelGDSS;
        private Label labelHoverGDSSStop;
        private Label labelHoverGDSSStart;
        private Label labelHoverGDSSRestart;
        private PictureBox pictureHoverGDSSStop;
        private PictureBox pictureHoverGDSSStart;
        private PictureBox pictureHoverGDSSRestart;
        private Label labelGHS;
        private Label labelHoverGHSStop;
        private Label labelHoverGHSStart;
        private Label labelHoverGHSRestart;
        private PictureBox pictureHoverGHSStop;
        private PictureBox pictureHoverGHSStart;
        private PictureBox pictureHoverGHSRestart;
        private Panel panelServicesTitle;
        private Label labelServicesTitle;
        private Label labelHoverMongoStop;
        private Label labelHoverMongoStart;
        private Label labelHoverMongoRestart;
        private PictureBox pictureHoverMongoStop;
        private PictureBox pictureHoverMongoStart;
        private PictureBox pictureHoverMongoRestart;
        private Panel panelMongoTitle;
        private Label labelMongoTitle;
        private Label labelHoverIISStop;
        private Label labelHoverIISStart;
        private Label labelHoverIISRestart;
        private PictureBox pictureHoverIISStop;
        private PictureBox pictureHoverIISStart;
        private PictureBox pictureHoverIISRestart;
        private Panel panelIISTitle;
        private Label labelIISServerTitle;
        private Label labelBlankServerActions;
        private Panel panelMain;
        private MenuStrip menuStripSitesHomepage;
        private ToolStripMenuItem newSiteToolStripMenuItem;
        private ToolStripMenuItem newSiteToolStripMenuItem1;
        private LinkLabel linkLabelHybridToolsNameValue;
        private Label labelSiteName;
        private LinkLabel linkLabelInstallMongoDB;
        private Label labelHoverSendToolLogs;
        private PictureBox pictureHoverSendToolLogs;
        private Panel panelToolLogsTitle;
        private Label labelToolLogsTitle;
        private Label labelHoverEnableDisableToolLogs;
        private PictureBox pictureHoverEnableDisableToolLogs;
        private Panel panelAdAuthTitle;
        private Label labelAdAuthTitle;
        private Label labelAdAuthDiskSpaceValue;
        private Label labelAdAuthVersionValue;
        private LinkLabel linkLabelAdAuthPathValue;
        private LinkLabel linkLabelAdAuthNameValue;
        private Label labelAdAuthDiskSpaceTitle;
        private Label labelAdAuthVersionTitle;
        private Label labelAdAuthPathTitle;
        private Label labelAdAuthNameTitle;
        private System.Windows.Forms.Timer timerProgress;
        private Label labelIISVersionTitle;
        private Label labelGHSTitle;
        private Label labelHoverViewDebugLogs;
        private PictureBox pictureBoxHoverViewDebugLogs;
        private Label labelHoverViewToolLogs;
        private PictureBox pictureBoxHoverViewToolLogs;
        private Label labelHoverUpdateSite;
        private ToolTip toolTipSitesHomepage;
        private PictureBox pictureHoverEditSite;
        private Label labelHoverGHSUpdate;
        private PictureBox pictureHoverGHSUpdate;
        private Label labelHoverGDSSUpdate;
        private PictureBox pictureHoverGDSSUpdate;
        #endregion

        #region constructor

        /// <summary>
        /// Initializes a new instance of the FormSitesHomepage
        /// </summary>
        /// <param name="strMessage">strMessage message shown to user</param>
        public FormSitesHomepage(string strMessage)
        {
            // Creates the controls declared above; it must run before Load touches any of them.
            InitializeComponent();         
            applicationConfiguration = ApplicationConfiguration.GetInstance();
            iisManager = IISManager.GetInstance();
            mongoManager = MongoManager.GetInstance();
            servicesManager = WindowsServicesManager.GetInstance();
            existingSitesManager = new ExistingSitesManager();
            // Built with this form, so the operator it returns is tied to this window.
            crossThreadOperator = CrossThreadOperator.GetCrossThreadOperator(this);
            
            this.strMessage = strMessage;
            // The name is fetched here, before the form is shown, rather than each time it is
            // needed.
            strMongoServiceName = mongoManager.fnGetNameOfMongoService();
            // Exit is allowed from the start until other code clears this flag.
            bCanExit = true;
        }
        #endregion


        #region form events
        /// <summary>
        /// Event to load the form
        /// </summary>
        /// <param name="sender">form object</param>
        /// <param name="e">event information relating to form load</param>
        private void FormSitesHomepage_Load(object sender, EventArgs e)
        {
            // A single try covers every step. For example, if one icon file is missing,
            // Image.FromFile throws and none of the later fonts, tree nodes, layout or workers are
            // set up. The catch only logs.
            try
            {
                LogHelper.fnLogInfo($"Fetching and applying theme, setting values of controls specific to {this.Name}.");
                // Setting the theme for the form
                theme = ThemeManager.fnGetCurrentTheme();
                // The whole-form theme is applied first so that the per-control font and colour
                // settings below override it instead of being overwritten by it.
                ThemeManager.fnApplyTheme(theme, this);
                ThemeManager.fnSetCopyrightMessage(labelCopyright, theme.lightFont, theme.copyrightColor);
                picQuatefenLogo.Image = theme.quatefenImage;

                // Image.FromFile throws when the file is missing. The loaded image also holds the
                // file open for as long as the image is in use, so the icon files cannot be
                // replaced while the form is open.
                picQuatefenIcon.Image = Image.FromFile(Path.Combine(applicationConfiguration.strIconsPath, "Icon_new.ico"));
                
                labelTitle.Font = theme.subtitleFont;
                labelTitle.Text = applicationConfiguration.strProductName;
                // with the independent title bars, there will be a difference in the positions of the icon and label
                labelTitle.Top = picQuatefenIcon.Top + (picQuatefenIcon.Height - labelTitle.Height) / 2;

                labelServerName.Font = theme.subtitleFont;
                                
                // This red is fixed here and not taken from the theme, so changing the theme does
                // not change the boxed "actions" headers.
                labelActionsServer.BackColor = ColorTranslator.FromHtml("#cf3535");
                labelActionsServer.ForeColor = Color.White;
                labelActionsServer.Font = theme.subtitleFont;

                // boxed title background for actions on site
                labelActionsSite.BackColor = ColorTranslator.FromHtml("#cf3535");
                labelActionsSite.ForeColor = Color.White;
                labelActionsSite.Font = theme.subtitleFont;                

                // add icons to the image boxes
                pictureHoverAddSite.Image = Image.FromFile(Path.Combine(applicationConfiguration.strIconsPath, "Plus.png"));
                
                // Setting up the treeview to theme                
                treeViewMain.BackColor = theme.backColor;
                
                // "To Install MongoDB" link label
                linkLabelInstallMongoDB.Font = theme.subtitleFont;

                // headings
                labelIISVersionTitle.Font = theme.boldFont;
                // Every heading and group title gets the theme's bold font, while the value labels
                // below get the regular font. New section labels should follow the same split so
                // that they match.
                labelMongoVersionTitle.Font = theme.boldFont;
                labelGHSTitle.Font = theme.boldFont;
                labelGDSSTitle.Font = theme.boldFont;                
                labelMongoServiceTitle.Font = theme.boldFont;
                labelIISServerTitle.Font = theme.boldFont;
                labelMongoTitle.Font = theme.boldFont;
                labelServicesTitle.Font = theme.boldFont;
                labelServerChecksTitle.Font = theme.boldFont;                
                labelManageSiteTitle.Font = theme.boldFont;
                labelSiteUpdatesTitle.Font = theme.boldFont;
                labelSiteDebugLogsTitle.Font = theme.boldFont;
                labelSiteChecksTitle.Font = theme.boldFont;
                
                // group headings
                labelManagerTitle.Font = theme.boldFont;
                labelGWATitle.Font = theme.boldFont;
                labelGWPHybridTitle.Font = theme.boldFont;
                labelHybridToolsTitle.Font = theme.boldFont;
                labelWorkspaceTitle.Font = theme.boldFont;
                labelAdAuthTitle.Font = theme.boldFont;

                // manager
                labelManagerNameTitle.Font = theme.boldFont;
                labelManagerPathTitle.Font = theme.boldFont;
                labelManagerVersionTitle.Font = theme.boldFont;
                labelManagerDiskSpaceTitle.Font = theme.boldFont;
                

                // GWA
                labelGWANameTitle.Font = theme.boldFont;
                labelGWAPathTitle.Font = theme.boldFont;
                labelGWAVersionTitle.Font = theme.boldFont;
                labelGWADiskSpaceTitle.Font = theme.boldFont;
                

                // GWP Hybrid
                labelGWPHybridNameTitle.Font = theme.boldFont;
                labelGWPHybridPathTitle.Font = theme.boldFont;
                labelGWPHybridVersionTitle.Font = theme.boldFont;
                labelGWPHybridDiskSpaceTitle.Font = theme.boldFont;
               

                // Hybrid Tools
                labelHybridToolsNameTitle.Font = theme.boldFont;
                labelHybridToolsPathTitle.Font = theme.boldFont;
                labelHybridToolsVersionTitle.Font = theme.boldFont;
                labelHybridToolsDiskSpaceTitle.Font = theme.boldFont;
                
                // Workspace
                labelWorkspaceNameTitle.Font = theme.boldFont;
                labelWorkspacePathTitle.Font = theme.boldFont;
                labelWorkspaceVersionTitle.Font = theme.boldFont;
                labelWorkspaceDiskSpaceTitle.Font = theme.boldFont;
                
                // Ad Auth
                labelAdAuthNameTitle.Font = theme.boldFont;
                labelAdAuthPathTitle.Font = theme.boldFont;
                labelAdAuthVersionTitle.Font = theme.boldFont;
                labelAdAuthDiskSpaceTitle.Font = theme.boldFont;
                

                // actions of site
                labelToolLogsTitle.Font = theme.boldFont;
                
                // Site values
                labelSiteName.Font = theme.regularFont;

                // manager
                linkLabelManagerNameValue.Font = theme.regularFont;
                // Name and path values are LinkLabels and get the same regular font as the plain
                // version and disk-space labels.
                linkLabelManagerPathValue.Font = theme.regularFont;
                labelManagerVersionValue.Font = theme.regularFont;
                labelManagerDiskSpaceValue.Font = theme.regularFont;

                // GWA
                linkLabelGWANameValue.Font = theme.regularFont;
                linkLabelGWAPathValue.Font = theme.regularFont;
                labelGWAVersionValue.Font = theme.regularFont;
                labelGWADiskSpaceValue.Font = theme.regularFont;
               

                // GWP Hybrid
                linkLabelGWPHybridNameValue.Font = theme.regularFont;
                linkLabelGWPHybridPathValue.Font = theme.regularFont;
                labelGWPHybridVersionValue.Font = theme.regularFont;
                labelGWPHybridDiskSpaceValue.Font = theme.regularFont;
                

                // Hybrid Tools
                linkLabelHybridToolsNameValue.Font = theme.regularFont;
                linkLabelHybridToolsPathValue.Font = theme.regularFont;
                labelHybridToolsVersionValue.Font = theme.regularFont;
                labelHybridToolsDiskSpaceValue.Font = theme.regularFont;

                // Workspace
                linkLabelWorkspaceNameValue.Font = theme.regularFont;
                linkLabelWorkspacePathValue.Font = theme.regularFont;
                labelWorkspaceVersionValue.Font = theme.regularFont;
                labelWorkspaceDiskSpaceValue.Font = theme.regularFont;
                

                // Ad Auth
                linkLabelAdAuthNameValue.Font = theme.regularFont;
                linkLabelAdAuthPathValue.Font = theme.regularFont;
                labelAdAuthVersionValue.Font = theme.regularFont;
                labelAdAuthDiskSpaceValue.Font = theme.regularFont;
                

                // Set the mongo and ghs specific values
                labelGHS.Font = theme.smallBoldFont;
                // The two service labels use the smaller bold font, unlike the other headings.
                labelGDSS.Font = theme.smallBoldFont;

                // server action images                
                pictureHoverIISRestart.Image = Image.FromFile(Path.Combine(applicationConfiguration.strIconsPath, "Restart.png"));
                pictureHoverIISStart.Image = Image.FromFile(Path.Combine(applicationConfiguration.strIconsPath, "Start.png"));
                pictureHoverIISStop.Image = Image.FromFile(Path.Combine(applicationConfiguration.strIconsPath, "Stop.png"));
                pictureHoverMongoRestart.Image = Image.FromFile(Path.Combine(applicationConfiguration.strIconsPath, "Restart.png"));
                pictureHoverMongoStart.Image = Image.FromFile(Path.Combine(applicationConfiguration.strIconsPath, "Start.png"));
                pictureHoverMongoStop.Image = Image.FromFile(Path.Combine(applicationConfiguration.strIconsPath, "Stop.png"));
                pictureHoverGHSRestart.Image = Image.FromFile(Path.Combine(applicationConfiguration.strIconsPath, "Restart.png"));
                pictureHoverGHSStart.Image = Image.FromFile(Path.Combine(applicationConfiguration.strIconsPath, "Start.png"));
                pictureHoverGHSStop.Image = Image.FromFile(Path.Combine(applicationConfiguration.strIconsPath, "Stop.png"));
                pictureHoverGHSUpdate.Image = Image.FromFile(Path.Combine(applicationConfiguration.strIconsPath, "Updates.png"));
                pictureHoverGDSSRestart.Image = Image.FromFile(Path.Combine(applicationConfiguration.strIconsPath, "Restart.png"));
                pictureHoverGDSSStart.Image = Image.FromFile(Path.Combine(applicationConfiguration.strIconsPath, "Start.png"));
                pictureHoverGDSSStop.Image = Image.FromFile(Path.Combine(applicationConfiguration.strIconsPath, "Stop.png"));
                pictureHoverGDSSUpdate.Image = Image.FromFile(Path.Combine(applicationConfiguration.strIconsPath, "Updates.png"));
                pictureHoverApplianceChecks.Image = Image.FromFile(Path.Combine(applicationConfiguration.strIconsPath, "Checks.png"));

                // site action images
                pictureHoverStartSite.Image = Image.FromFile(Path.Combine(applicationConfiguration.strIconsPath, "Start.png"));
                pictureHoverStopSite.Image = Image.FromFile(Path.Combine(applicationConfiguration.strIconsPath, "Stop.png"));
                pictureHoverRestartSite.Image = Image.FromFile(Path.Combine(applicationConfiguration.strIconsPath, "Restart.png"));
                pictureHoverUpdateSite.Image = Image.FromFile(Path.Combine(applicationConfiguration.strIconsPath, "Updates.png"));
                pictureHoverSiteDebugLogsEnableDisable.Image = Image.FromFile(Path.Combine(applicationConfiguration.strIconsPath, "Enable_Disable.png"));
                pictureHoverSiteSendAuditLogs.Image = Image.FromFile(Path.Combine(applicationConfiguration.strIconsPath, "Send_Logs.png"));
                pictureHoverSitePerformChecks.Image = Image.FromFile(Path.Combine(applicationConfiguration.strIconsPath, "Checks.png"));

                // site action related to tool logs
                pictureHoverEnableDisableToolLogs.Image = Image.FromFile(Path.Combine(applicationConfiguration.strIconsPath, "Enable_Disable.png"));
                pictureHoverSendToolLogs.Image = Image.FromFile(Path.Combine(applicationConfiguration.strIconsPath, "Send_Logs.png"));

                // site action related to view logs
                pictureBoxHoverViewDebugLogs.Image = Image.FromFile(Path.Combine(applicationConfiguration.strIconsPath, "View_Logs.png"));
                pictureBoxHoverViewToolLogs.Image = Image.FromFile(Path.Combine(applicationConfiguration.strIconsPath, "View_Logs.png"));

                // Setting up labels on panels                
                labelHoverIISRestart.Font = theme.regularFont;
                // The hover captions next to the server action icons all use the regular font.
                labelHoverIISStart.Font = theme.regularFont;
                labelHoverIISStop.Font = theme.regularFont;
                labelHoverMongoRestart.Font = theme.regularFont;
                labelHoverMongoStart.Font = theme.regularFont;
                labelHoverMongoStop.Font = theme.regularFont;
                labelHoverGHSRestart.Font = theme.regularFont;
                labelHoverGHSStart.Font = theme.regularFont;
                labelHoverGHSStop.Font = theme.regularFont;
                labelHoverGDSSRestart.Font = theme.regularFont;
                labelHoverGDSSStart.Font = theme.regularFont;
                labelHoverGDSSStop.Font = theme.regularFont;
                labelHoverApplianceChecks.Font = theme.regularFont;

                // site actions
                labelHoverStartSite.Font = theme.regularFont;                
                labelHoverStopSite.Font = theme.regularFont;                
                labelHoverRestartSite.Font = theme.regularFont;
                labelHoverUpdateSite.Font = theme.regularFont;
                labelHoverSiteDebugLogsEnableDisable.Font = theme.regularFont;
                labelHoverSiteSendDebugLogs.Font = theme.regularFont;
                labelHoverSitePerformChecks.Font = theme.regularFont;

                // scrolling of panel on right
                panelActionsServer.AutoScroll = false;
                panelActionsServer.HorizontalScroll.Maximum = 0;
                panelActionsServer.VerticalScroll.Visible = false;
                panelActionsServer.AutoScroll = true;

                // if both edit and remove site is hidden, move add site to the middle. SIR 32, TFS - 55095
                if (!pictureHoverRemoveSite.Visible && !pictureHoverEditSite.Visible)
                {
                    // Centres the add icon under the tree. For example, a tree 200 wide and an
                    // icon 32 wide give Left = (200 - 32) / 2 = 84.
                    pictureHoverAddSite.Left = (treeViewMain.Width - pictureHoverAddSite.Width) / 2;
                }

                // Making the images
                var imageList = new ImageList();                
                imageList.Images.Add(theme.serverActiveImage);
                imageList.Images.Add(theme.serverInactiveImage);
                imageList.Images.Add(theme.siteActiveImage);
                imageList.Images.Add(theme.siteInactiveImage);

                // The list has to be attached before nodes are given image indexes, or the indexes
                // point at nothing.
                treeViewMain.ImageList = imageList;

                // The same name feeds the header label and the tree root, so the two always match.
                string strServerName = iisManager.fnGetIISServerName();                
                labelServerName.Text = strServerName;

                // we are setting the text of the server in the exact middle, SIR 32, TFS - 55094
                labelServerName.Left = (panelInnerServer.Width - labelServerName.Width) / 2;

                // Clearing first makes the server node Nodes[0], which the next lines index
                // directly.
                treeViewMain.Nodes.Clear();
                treeViewMain.Nodes.Add(strServerName);

                // Setting the icons and selecting the server
                treeViewMain.Nodes[0].SelectedImageIndex = 0;
                treeViewMain.Nodes[0].ImageIndex = (int)GEnums.eTreeNodeImageIndex.Server;
                // Starts with the server selected, so the server details rather than a site are
                // what the form shows first.
                treeViewMain.SelectedNode = treeViewMain.Nodes[0];

                // add all the sites below the server
                fnAddSitesToTreeView();                
                
                // Centring happens after the tree is filled and before the layout pass below.
                CenterToScreen();

                // making this work much simpler instead of complicated logic
                FormSitesHomepage_Resize(sender, e);
                                
                // The workers are created and their DoWork handlers attached, but nothing here
                // starts them. Once started, DoWork runs off the UI thread.
                workerStatusOfService = new BackgroundWorker();
                workerStatusOfService.DoWork += bwStatusOfService_DoWork;                                

                workerStatusOfSite = new BackgroundWorker();
                workerStatusOfSite.DoWork += bwStatusOfSite_DoWork;                

                workerDebugLogs = new BackgroundWorker();
                workerDebugLogs.DoWork += bwDebugLogsSite_DoWork;

                // handling case of diff heights of panels
                if (!panelServerChecksTitle.Visible)
                {
                    // A fixed pixel offset meant to match the space the hidden panel takes up. If
                    // the designer layout changes, this number has to change with it.
                    int iHeightOfPanel = 75;
                    

                    // All seven tool log controls move by the same amount. For example, a control
                    // at Top 300 moves to 225. Any control later added to this group must be moved
                    // here too, or it will fall out of line.
                    panelToolLogsTitle.Top = panelToolLogsTitle.Top - iHeightOfPanel;
                    labelHoverEnableDisableToolLogs.Top = labelHoverEnableDisableToolLogs.Top - iHeightOfPanel;
                    pictureHoverEnableDisableToolLogs.Top = pictureHoverEnableDisableToolLogs.Top - iHeightOfPanel;
                    labelHoverSendToolLogs.Top = labelHoverSendToolLogs.Top - iHeightOfPanel;
                    pictureHoverSendToolLogs.Top = pictureHoverSendToolLogs.Top - iHeightOfPanel;
                    labelHoverViewToolLogs.Top = labelHoverViewToolLogs.Top - iHeightOfPanel;
                    pictureBoxHoverViewToolLogs.Top = pictureBoxHoverViewToolLogs.Top - iHeightOfPanel;
                }
            }
            catch (Exception ex)
            {
                // Logs the source as the declaring type's full name, a dot, then
                // FormSitesHomepage_Load, together with the exception. The exception is not
                // rethrown, so the form still opens.
                LogHelper.fnLogException(String.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType.ToString(), MethodBase.GetCurrentMethod().Name), ex);
            }
        }
        #endregion  
    }
}
