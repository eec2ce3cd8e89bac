/*
 * Lets the user review and correct the endpoint URLs and MongoDB settings of one site, then write
 * them back through ExistingSitesManager. On load the text boxes are filled from the site model
 * and from the manager's Web.config, and every box left unfilled shows the grey hint held in its
 * Tag. Check starts one worker thread per endpoint, each running fnVerifyValue, which probes a URL
 * or opens a MongoDB connection and sets a status icon by marshalling to the UI thread. A 10 ms
 * timer polls those threads and re-enables the buttons once none is alive. Apply repeats the same
 * verifications on the UI thread before saving.
 */
using RenneNo.Core.Appliance;
using RenneNo.Core.Common;
using RenneNo.Core.Exceptions;
using RenneNo.Core.Logging;
using RenneNo.Core.Models;
using RenneNo.Core.Sites;
using RenneNo.Winforms.Themes;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml;

namespace RenneNo.Winforms.Views
{
    public partial class FormFixWebConfig : Form
    {
        private Theme theme;
        /// <summary>
        /// Shared configuration instance that supplies the icons folder and the virtual hosts
        /// folder.
        /// </summary>
        private readonly ApplicationConfiguration applicationConfiguration;

        /// <summary>
        /// Site being edited; its sub-sites fill the URL boxes, and it is passed to fnFixWebConfig
        /// on Apply.
        /// </summary>
        private readonly QuatefenSite site;
        /// <summary>
        /// All seven input boxes; the hint handling, Reset and fnButtonEnabler loop over this list
        /// and skip boxes that are not Visible.
        /// </summary>
        private List<TextBox> textBoxes;
        /// <summary>
        /// Status icons, five of them, because the three MongoDB boxes share pictureBoxMongo.
        /// </summary>
        private List<PictureBox> pictureBoxes;

        /// <summary>
        /// Verification threads for one Check run. A Thread can be started only once, so Check
        /// rebuilds this list after any thread has left the Unstarted state.
        /// </summary>
        private List<Thread> threads;
        /// <summary>
        /// Scheme put in front of every URL built from the site model.
        /// </summary>
        private readonly string strUrlPrefix;

        public FormFixWebConfig(QuatefenSite site)
        {
            InitializeComponent();
            this.site = site;
            this.applicationConfiguration = ApplicationConfiguration.GetInstance();
            this.strUrlPrefix = "https://";
            // Must follow InitializeComponent, because the lists capture the control instances it
            // creates and would otherwise hold nulls.
            textBoxes = new List<TextBox>() { textBoxManagerUrl, textBoxGwaUrl, textBoxGwpHybridUrl, textBoxWorkspaceUrl, textBoxMongoServerUrl, textBoxMongoServerUsername, textBoxMongoServerPassword };
            pictureBoxes = new List<PictureBox>() { pictureBoxManagerUrl, pictureBoxGwaUrl, pictureBoxGwpHybridUrl, pictureBoxWorkspaceUrl, pictureBoxMongo };
        }

        /// <summary>
        /// Applies the theme, fills the values, adjusts the layout once and prepares the threads;
        /// an exception is logged and leaves the form set up only as far as it got.
        /// </summary>
        private void FormFixWebConfig_Load(object sender, EventArgs e)
        {
            try
            {
                LogHelper.fnLogInfo(string.Format("Fetching and applying theme, setting values of controls specific to {0}.", Name));
                theme = ThemeManager.fnGetCurrentTheme();
                ThemeManager.fnApplyTheme(theme, this);
                ThemeManager.fnSetCopyrightMessage(labelCopyright, theme.lightFont, theme.copyrightColor);
                picQuatefenLogo.Image = theme.quatefenImage;
                labelTitle.Font = theme.headerFont;
                labelSubtitle.Font = theme.subtitleFont;
                // The Show icon is read from the icons folder; a missing file throws and skips the
                // rest of Load through the catch.
                pictureBoxHoverShowPassword.Image = Image.FromFile(applicationConfiguration.strIconsPath + "Show.png");
                // Boxes start grey. fnSetValuesFromQuatefenSite then writes real values, and the
                // TextChanged handler turns those boxes black and recomputes the buttons.
                textBoxes.ForEach(t => { t.ForeColor = Color.LightGray; });
                labelCaution.Font = theme.lightFont;

                fnSetValuesFromQuatefenSite();

                // Icons are made as tall as a text box. URL icons move 22 px right while URL boxes
                // widen by 12, so a gap remains: a box at 97 with width 448 becomes 460 wide and
                // ends at 557, and its icon moves from 551 to 573. Controls whose names contain
                // Mongo are left as they are.
                foreach (PictureBox p in pictureBoxes)
                {
                    p.Height = textBoxManagerUrl.Height;
                    if (!p.Name.Contains("Mongo"))
                        p.Left = p.Left + 22;
                }

                foreach (TextBox t in textBoxes)
                {
                    if (!t.Name.Contains("Mongo"))
                        t.Width = t.Width + 12;
                }

                // Realigns the logo after the layout changes above.
                FormFixWebConfig_Resize(sender, e);
                CenterToScreen();
                textBoxManagerUrl.Focus();

                // Called last, so the visibility set by fnSetValuesFromQuatefenSite decides
                // whether the Workspace and MongoDB threads are included.
                fnCreateThreads();
            }
            catch (Exception exception)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType.ToString(), MethodBase.GetCurrentMethod().Name), exception);
            }
        }

        /// <summary>
        /// Three URL threads are always created. The Workspace and MongoDB threads are added only
        /// when the Workspace box is visible and the MongoDB group enabled, and
        /// fnSetValuesFromQuatefenSite turns both off for a site without a Workspace. The MongoDB
        /// thread is given the username box, whose name makes fnVerifyValue test the whole
        /// connection.
        /// </summary>
        private void fnCreateThreads()
        {
            threads = new List<Thread>()
            {
                new Thread(() => { fnVerifyValue(textBoxManagerUrl, pictureBoxManagerUrl); }),
                new Thread(() => { fnVerifyValue(textBoxGwaUrl, pictureBoxGwaUrl); }),
                new Thread(() => { fnVerifyValue(textBoxGwpHybridUrl, pictureBoxGwpHybridUrl); })
            };
            if (textBoxWorkspaceUrl.Visible && groupBoxMongoDB.Enabled)
            {
                threads.Add(new Thread(() => { fnVerifyValue(textBoxWorkspaceUrl, pictureBoxWorkspaceUrl); }));
                threads.Add(new Thread(() => { fnVerifyValue(textBoxMongoServerUsername, pictureBoxMongo); }));
            }
        }

        /// <summary>
        /// Shows the password in plain text while the mouse is held on the eye icon; PasswordChar
        /// '\0' turns masking off. Nothing happens while the box shows its hint.
        /// </summary>
        private void pictureBoxHoverShowPassword_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                if (!textBoxMongoServerPassword.Text.Equals(textBoxMongoServerPassword.Tag as string))
                {
                    pictureBoxHoverShowPassword.Image = Image.FromFile(applicationConfiguration.strIconsPath + "Hide.png");
                    textBoxMongoServerPassword.PasswordChar = '\0';
                }
            }
            catch (Exception exception)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType.ToString(), MethodBase.GetCurrentMethod().Name), exception);
            }
        }

        /// <summary>
        /// Restores the mask when the mouse is released, again only for a real password.
        /// </summary>
        private void pictureBoxHoverShowPassword_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                if (!textBoxMongoServerPassword.Text.Equals(textBoxMongoServerPassword.Tag as string))
                {
                    pictureBoxHoverShowPassword.Image = Image.FromFile(applicationConfiguration.strIconsPath + "Show.png");
                    textBoxMongoServerPassword.PasswordChar = '•';
                }
            }
            catch (Exception exception)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType.ToString(), MethodBase.GetCurrentMethod().Name), exception);
            }
        }

        /// <summary>
        /// Keeps the logo's right edge flush with the Apply button's right edge.
        /// </summary>
        private void FormFixWebConfig_Resize(object sender, EventArgs e)
        {
            try
            {
                picQuatefenLogo.Left = buttonApply.Right - picQuatefenLogo.Width;
            }
            catch (Exception exception)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType.ToString(), MethodBase.GetCurrentMethod().Name), exception);
            }
        }

        /// <summary>
        /// Each box's Tag holds its hint text. On focus a box still showing the hint is emptied and
        /// turned black, and the password box starts masking. Text equal to the hint counts as
        /// empty everywhere, so typing the hint itself is the same as typing nothing.
        /// </summary>
        private void textBox_Enter(object sender, EventArgs e)
        {
            try
            {
                TextBox textBox = sender as TextBox;
                if (textBox.Text.Equals(textBox.Tag as string))
                {
                    textBox.ForeColor = System.Drawing.Color.Black;
                    textBox.Text = string.Empty;
                    if (textBox.Name.Equals("textBoxMongoServerPassword"))
                        textBox.PasswordChar = '•';
                }
            }
            catch (Exception exception)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType.ToString(), MethodBase.GetCurrentMethod().Name), exception);
            }
        }

        /// <summary>
        /// On leaving an empty box the hint is put back in grey, and the password box stops masking
        /// so the hint stays readable.
        /// </summary>
        private void textBox_Leave(object sender, EventArgs e)
        {
            try
            {
                TextBox textBox = sender as TextBox;
                if (String.IsNullOrEmpty(textBox.Text))
                {
                    textBox.ForeColor = System.Drawing.Color.LightGray;
                    textBox.Text = textBox.Tag as string;
                    if (textBox.Name.Equals("textBoxMongoServerPassword"))
                        textBox.PasswordChar = '\0';
                }
            }
            catch (Exception exception)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType.ToString(), MethodBase.GetCurrentMethod().Name), exception);
            }
        }

        /// <summary>
        /// The colour comes from a comparison with the hint rather than from focus, so text set
        /// from code is coloured too. Every change, including those made by Enter, Leave and Reset,
        /// re-runs fnButtonEnabler.
        /// </summary>
        private void textBox_TextChanged(object sender, EventArgs e)
        {
            try
            {
                TextBox textBox = sender as TextBox;
                if (!textBox.Text.Equals(textBox.Tag as string))
                    textBox.ForeColor = System.Drawing.Color.Black;
                else
                    textBox.ForeColor = System.Drawing.Color.LightGray;
                fnButtonEnabler();
            }
            catch (Exception exception)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType.ToString(), MethodBase.GetCurrentMethod().Name), exception);
            }
        }

        /// <summary>
        /// Puts the hint back in every visible box and clears all icons. Each Text change re-runs
        /// fnButtonEnabler, so once no visible box holds real text, Check and Reset are disabled.
        /// </summary>
        private void buttonReset_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (TextBox t in textBoxes)
                {
                    if (t.Visible)
                    {
                        t.Text = t.Tag as string;
                        t.ForeColor = System.Drawing.Color.LightGray;
                    }
                }
                foreach (PictureBox p in pictureBoxes)
                {
                    p.Image = null;
                }

                groupBoxUrls.Focus();
                // The password box now shows its hint, so masking is turned off.
                textBoxMongoServerPassword.PasswordChar = '\0';
            }
            catch (Exception exception)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType.ToString(), MethodBase.GetCurrentMethod().Name), exception);
            }
        }

        /// <summary>
        /// The buttons are disabled and the polling timer started before the threads launch, so no
        /// second Check or Apply can begin while verification runs; the timer turns the buttons
        /// back on.
        /// </summary>
        private void buttonCheck_Click(object sender, EventArgs e)
        {
            try
            {
                buttonCheck.Enabled = false;
                buttonApply.Enabled = false;
                buttonReset.Enabled = false;
                timerFixWebConfig.Enabled = true;
                foreach (PictureBox p in pictureBoxes)
                {
                    p.Image = null;
                }

                // A started Thread cannot be started again, so any run after the first gets a
                // fresh set.
                if (threads.Exists(t => t.ThreadState != ThreadState.Unstarted))
                    fnCreateThreads();

                if (threads.Count > 0)
                {
                    foreach (Thread t in threads)
                    {
                        t.Start();
                    }
                }

                // Keeps the form open when it is shown as a dialog.
                DialogResult = DialogResult.None;
            }
            catch (Exception exception)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType.ToString(), MethodBase.GetCurrentMethod().Name), exception);
            }
        }

        /// <summary>
        /// Asks for confirmation, then verifies on the UI thread in the order Manager, GWA, GWP
        /// Hybrid and, when the Workspace box is shown, Workspace and MongoDB; &amp;&amp; stops at
        /// the first failure. A FixWebConfig is built and handed to fnFixWebConfig only when all of
        /// these pass.
        /// </summary>
        private void buttonApply_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult doFixWebConfig = MessageBox.Show(string.Format("Are you sure you want to proceed to apply these settings? Applying these settings will involve stopping of the site temporarily as well as making changes to the website's configuration in IIS.{0}{0}Proceed only if you are sure about the values you have entered.", Environment.NewLine), "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                // Buttons and timer are switched as in Check. The buttons are re-enabled at the
                // end of this method, and the timer then sets them from the thread states.
                buttonCheck.Enabled = false;
                buttonApply.Enabled = false;
                buttonReset.Enabled = false;
                timerFixWebConfig.Enabled = true;

                // buttonApply has DialogResult Cancel set, and the form takes that value before
                // Click runs, so the branches that must keep the form open set None.
                if (doFixWebConfig == DialogResult.Yes)
                {
                    var fixWebConfig = default(FixWebConfig);
                    bool fixEndpoints = true;
                    if (fnVerifyValue(textBoxManagerUrl, pictureBoxManagerUrl) && fnVerifyValue(textBoxGwaUrl, pictureBoxGwaUrl) && fnVerifyValue(textBoxGwpHybridUrl, pictureBoxGwpHybridUrl))
                    {
                        // A site without a Workspace gets the three-URL FixWebConfig, and the
                        // MongoDB values are not sent.
                        if (textBoxWorkspaceUrl.Visible && groupBoxMongoDB.Enabled)
                        {
                            if (fnVerifyValue(textBoxWorkspaceUrl, pictureBoxWorkspaceUrl) && fnVerifyValue(textBoxMongoServerUsername, pictureBoxMongo))
                            {
                                fixWebConfig = new FixWebConfig(textBoxManagerUrl.Text, textBoxGwaUrl.Text, textBoxGwpHybridUrl.Text, textBoxWorkspaceUrl.Text, textBoxMongoServerUrl.Text, textBoxMongoServerUsername.Text, textBoxMongoServerPassword.Text);
                                fixEndpoints = true;
                            }
                            else
                            {
                                MessageBox.Show(string.Format("There are some errors in the values you have entered. Please \"Check\" them before applying."), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                DialogResult = DialogResult.None;
                                fixEndpoints = false;
                            }
                        }
                        else
                        {
                            fixWebConfig = new FixWebConfig(textBoxManagerUrl.Text, textBoxGwaUrl.Text, textBoxGwpHybridUrl.Text);
                            fixEndpoints = true;
                        }
                        if (fixEndpoints)
                        {
                            ExistingSitesManager existingSitesManager = new ExistingSitesManager();
                            if (existingSitesManager.fnFixWebConfig(site, fixWebConfig))
                            {
                                MessageBox.Show("Successfully saved new settings. Once you close this window, the corresponding tests will be automatically reperformed.", "Success", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                // OK closes the dialog and tells the caller that the settings were
                                // saved.
                                DialogResult = DialogResult.OK;
                            }
                            else
                            {
                                MessageBox.Show("Unable to apply new settings. Please contact Quatefen Support.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                DialogResult = DialogResult.None;
                            }
                        }
                    }
                    else
                        MessageBox.Show(string.Format("There are some errors in the values you have entered. Please \"Check\" them before applying."), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);

                }
                else
                    DialogResult = DialogResult.None;

                buttonCheck.Enabled = true;
                buttonApply.Enabled = true;
                buttonReset.Enabled = true;
            }
            catch (Exception exception)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType.ToString(), MethodBase.GetCurrentMethod().Name), exception);
            }
        }

        /// <summary>
        /// Runs every 10 ms while enabled. isAnyThreadAlive ends up true only when no thread is
        /// alive; then the buttons are enabled and the timer stops. Otherwise the buttons stay
        /// disabled and polling continues.
        /// </summary>
        private void timerFixWebConfig_Tick(object sender, EventArgs e)
        {
            try
            {
                bool isAnyThreadAlive = true;
                foreach (Thread thread in threads)
                {
                    if (thread.IsAlive)
                    {
                        isAnyThreadAlive = false;
                        break;
                    }
                }

                fnThreadSafeChangeStateButton(buttonApply, isAnyThreadAlive);
                fnThreadSafeChangeStateButton(buttonCheck, isAnyThreadAlive);
                fnThreadSafeChangeStateButton(buttonReset, isAnyThreadAlive);

                if (isAnyThreadAlive)
                    timerFixWebConfig.Enabled = false;
            }
            catch (Exception exception)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType.ToString(), MethodBase.GetCurrentMethod().Name), exception);
            }
        }

        private void fnSetValuesFromQuatefenSite()
        {
            try
            {
                labelTitle.Text = string.Concat(site.strSiteName, "  -  ", site.strDomainName);
                if (site.siteManager != null)
                    textBoxManagerUrl.Text = strUrlPrefix + site.siteManager.strSiteName + ":" + site.siteManager.iPort.ToString();
                if (site.siteGWA != null)
                    textBoxGwaUrl.Text = strUrlPrefix + site.siteGWA.strSiteName + ":" + site.siteGWA.iPort.ToString();
                if (site.siteGWPHybrid != null)
                    textBoxGwpHybridUrl.Text = strUrlPrefix + site.siteGWPHybrid.strSiteName + ":" + site.siteGWPHybrid.iPort.ToString() + "/GWPService.asmx";
                // Without a Workspace its label and box are hidden and the MongoDB group is
                // disabled; fnCreateThreads and buttonApply_Click test both of these flags.
                if (site.siteWorkspace != null)
                    textBoxWorkspaceUrl.Text = strUrlPrefix + site.siteWorkspace.strSiteName + ":" + site.siteWorkspace.iPort.ToString();
                else
                {
                    labelWorkspaceUrl.Visible = false;
                    textBoxWorkspaceUrl.Visible = false;
                    groupBoxMongoDB.Enabled = false;
                }

                // The MongoDB settings are read from the manager's Web.config under the virtual
                // hosts folder. When the file is missing the MongoDB boxes keep their hints.
                string strWebConfigPath = Path.GetFullPath(Path.Combine(applicationConfiguration.strVirtualHostsFolder, site.strSiteName, "quatefen_manager", "Web.config"));
                string nodeText = string.Empty;
                if (File.Exists(strWebConfigPath))
                {
                    XmlDocument xmlDocument = new XmlDocument();
                    xmlDocument.Load(strWebConfigPath);

                    // Values are stored encrypted and decrypted with ConfigReader. The port is
                    // read only when a server is present and is appended after a colon, giving
                    // SERVER:PORT; the port is decrypted before its empty check.
                    nodeText = GXmlWorker.fnReadKeyValueFromXml(xmlDocument, "db_server", @"configuration/appSettings/");
                    if (!string.IsNullOrEmpty(nodeText))
                    {
                        nodeText = ConfigReader.ConfigReader.DecryptText(nodeText);
                        textBoxMongoServerUrl.Text = nodeText;
                        nodeText = string.Empty;
                        nodeText = GXmlWorker.fnReadKeyValueFromXml(xmlDocument, "db_port", @"configuration/appSettings/");
                        nodeText = ConfigReader.ConfigReader.DecryptText(nodeText);
                        if (!string.IsNullOrEmpty(nodeText))
                            textBoxMongoServerUrl.Text += ":" + nodeText;
                    }
                    nodeText = string.Empty;
                    nodeText = GXmlWorker.fnReadKeyValueFromXml(xmlDocument, "db_username", @"configuration/appSettings/");
                    if (!string.IsNullOrEmpty(nodeText))
                    {
                        nodeText = ConfigReader.ConfigReader.DecryptText(nodeText);
                        textBoxMongoServerUsername.Text = nodeText;
                    }
                    nodeText = string.Empty;
                    nodeText = GXmlWorker.fnReadKeyValueFromXml(xmlDocument, "db_password", @"configuration/appSettings/");
                    if (!string.IsNullOrEmpty(nodeText))
                    {
                        nodeText = ConfigReader.ConfigReader.DecryptText(nodeText);
                        textBoxMongoServerPassword.Text = nodeText;
                        // A loaded password is masked at once, since it is not the hint.
                        textBoxMongoServerPassword.PasswordChar = '•';
                    }
                    nodeText = string.Empty;
                }
            }
            catch (Exception exception)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType.ToString(), MethodBase.GetCurrentMethod().Name), exception);
            }
        }

        /// <summary>
        /// Apply is enabled only if every visible box holds real text, meaning neither empty nor
        /// its hint. Check and Reset are enabled if at least one visible box does. With only the
        /// Manager box filled, Check and Reset are on and Apply stays off.
        /// </summary>
        private void fnButtonEnabler()
        {
            try
            {
                bool isApplyEnabled = true;
                bool isCheckAndResetEnabled = false;
                foreach (TextBox textBox in textBoxes)
                {
                    if (textBox.Visible)
                    {
                        if (string.IsNullOrEmpty(textBox.Text) || textBox.Text.Equals(textBox.Tag as string))
                        {
                            isApplyEnabled = false;
                            break;
                        }
                    }
                }
                buttonApply.Enabled = isApplyEnabled;
                foreach (TextBox textBox in textBoxes)
                {
                    if (textBox.Visible)
                    {
                        if (!string.IsNullOrEmpty(textBox.Text) && !textBox.Text.Equals(textBox.Tag as string))
                        {
                            isCheckAndResetEnabled = true;
                            break;
                        }
                    }
                }
                buttonCheck.Enabled = buttonReset.Enabled = isCheckAndResetEnabled;
            }
            catch (Exception exception)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType.ToString(), MethodBase.GetCurrentMethod().Name), exception);
            }
        }

        /// <summary>
        /// Runs on the verification threads from Check and on the UI thread from Apply. A box that
        /// is hidden, empty or showing its hint returns false without any probe. Icons change only
        /// through fnChangeThreadSafeImageOfPictureBox, which marshals the change to the UI thread.
        /// </summary>
        private bool fnVerifyValue(TextBox textBox, PictureBox pictureBox)
        {
            try
            {
                HttpWebRequest httpWebRequest = default(HttpWebRequest);
                bool verificationSucceeded = true;
                if (textBox.Visible && !String.IsNullOrEmpty(textBox.Text) && !textBox.Text.Equals(textBox.Tag as string))
                {
                    fnChangeThreadSafeImageOfPictureBox(pictureBox, Image.FromFile(applicationConfiguration.strIconsPath + @"Spinner.gif"));
                    if (textBox.Name.Contains("Mongo"))
                    {
                        string userName, password;
                        userName = Uri.EscapeDataString(textBoxMongoServerUsername.Text);
                        password = Uri.EscapeDataString(textBoxMongoServerPassword.Text);
                        string connectionString = String.Format(@"mongodb://{0}:{1}@{2}/admin", userName, password, textBoxMongoServerUrl.Text);
                        if (MongoManager.GetInstance().fnVerifMongoConnectionString(connectionString))
                        {
                            fnChangeThreadSafeImageOfPictureBox(pictureBoxMongo, Image.FromFile(Path.Combine(applicationConfiguration.strIconsPath, "Progress_Done.png")));
                            verificationSucceeded = true;
                        }
                        else
                        {
                            fnChangeThreadSafeImageOfPictureBox(pictureBoxMongo, Image.FromFile(Path.Combine(applicationConfiguration.strIconsPath, "Progress_Error.png")));
                            verificationSucceeded = false;
                        }
                    }
                    else
                    {
                        // HEAD fetches only the headers, and URLs ending in .asmx use GET instead.
                        // Only status 200 counts as success. GetResponse throws for error statuses
                        // and unreachable hosts, and the catch turns that into the error icon.
                        httpWebRequest = (HttpWebRequest)WebRequest.Create(textBox.Text);
                        httpWebRequest.Method = "HEAD";
                        if (textBox.Text.EndsWith(".asmx"))
                            httpWebRequest.Method = "GET";
                        HttpStatusCode statusCode;
                        using (HttpWebResponse httpWebResponse = (HttpWebResponse)httpWebRequest.GetResponse())
                            statusCode = httpWebResponse.StatusCode;
                        if (statusCode == HttpStatusCode.OK)
                        {
                            fnChangeThreadSafeImageOfPictureBox(pictureBox, Image.FromFile(Path.Combine(applicationConfiguration.strIconsPath, "Progress_Done.png")));
                            verificationSucceeded = true;
                        }
                        else
                        {
                            fnChangeThreadSafeImageOfPictureBox(pictureBox, Image.FromFile(Path.Combine(applicationConfiguration.strIconsPath, "Progress_Error.png")));
                            verificationSucceeded = false;
                        }
                    }
                }
                else
                    verificationSucceeded = false;

                return verificationSucceeded;
            }
            catch (Exception exception)
            {
                // Besides logging and showing the error icon, a failure re-enables all three
                // buttons at once, even while other threads are still running.
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType.ToString(), MethodBase.GetCurrentMethod().Name), exception);
                fnChangeThreadSafeImageOfPictureBox(pictureBox, Image.FromFile(Path.Combine(applicationConfiguration.strIconsPath, "Progress_Error.png")));
                fnThreadSafeChangeStateButton(buttonApply, true);
                fnThreadSafeChangeStateButton(buttonCheck, true);
                fnThreadSafeChangeStateButton(buttonReset, true);
                return false;
            }
        }

        /// <summary>
        /// Delegate with the helper's own signature, so the helper can pass itself to the UI
        /// thread.
        /// </summary>
        private delegate void SafeCallDelegateImage(PictureBox pictureToChangeImageOf, Image image);
        /// <summary>
        /// Called off the UI thread, it re-runs itself through the form's Invoke, which blocks the
        /// caller until the UI thread has set the image. On the UI thread it sets the image
        /// directly.
        /// </summary>
        private void fnChangeThreadSafeImageOfPictureBox(PictureBox pictureToChangeImageOf, Image imageToChangeTo)
        {
            try
            {
                if (pictureToChangeImageOf.InvokeRequired)
                {
                    var d = new SafeCallDelegateImage(fnChangeThreadSafeImageOfPictureBox);
                    Invoke(d, new object[] { pictureToChangeImageOf, imageToChangeTo });
                }
                else
                {
                    pictureToChangeImageOf.Image = imageToChangeTo;
                }
            }
            catch (Exception exception)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType.ToString(), MethodBase.GetCurrentMethod().Name), exception);
            }
        }

        private delegate void SafeCallDelegateButton(Button buttonToEnable, bool buttonState);
        /// <summary>
        /// Same marshalling as the image helper, applied to a button's Enabled state.
        /// </summary>
        private void fnThreadSafeChangeStateButton(Button buttonToChangeState, bool buttonState)
        {
            try
            {
                if (buttonToChangeState.InvokeRequired)
                {
                    var d = new SafeCallDelegateButton(fnThreadSafeChangeStateButton);
                    Invoke(d, new object[] { buttonToChangeState, buttonState });
                }
                else
                {
                    buttonToChangeState.Enabled = buttonState;
                }
            }
            catch (Exception exception)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType.ToString(), MethodBase.GetCurrentMethod().Name), exception);
            }
        }
    }
}
