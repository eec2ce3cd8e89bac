/*
 * Runs the first of four wizard steps for adding a site, where the user enters a site name,
 * domain, port and endpoint URLs. Each text box keeps its placeholder text in Tag and is drawn in
 * light gray while it shows that placeholder. The endpoints group is enabled only once the site,
 * domain and port boxes all hold real text. In copy mode the endpoint boxes are read-only and
 * rebuilt as the user types; in individual mode they can be edited. Next validates everything,
 * writes it into the shared NewSiteConfiguration and hands that object to the next form, which can
 * pass it back to restore the values.
 */
using RenneNo.Core.Logging;
using RenneNo.Core.Models;
using RenneNo.Core.Operations.SitesOperations;
using RenneNo.Core.Sites;
using RenneNo.Winforms.Themes;
using RenneNo.Winforms.Util;
using Microsoft.Web.Administration;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace RenneNo.Winforms.Views
{
    public partial class FormAddNewSite_SiteConfigure : Form
    {
        #region Variables

        /// <summary>
        /// Assigned in Load and used there for fonts, images and colors, so it is null until the
        /// form has loaded.
        /// </summary>
        private Theme theme;

        /// <summary>
        /// Singleton obtained in the constructor; Load uses its strIconsPath to read the progress
        /// status images from disk.
        /// </summary>
        private ApplicationConfiguration applicationConfiguration;
        /// <summary>
        /// Wizard state shared across steps: it is passed in when returning to this step, created
        /// empty by fnRestoreValues otherwise, and filled in by certificateProgressUI_Click before
        /// navigating on.
        /// </summary>
        private NewSiteConfiguration newSiteConfiguration;
        /// <summary>
        /// The order is relied on throughout: indexes 0 to 2 are site, domain and port, and every
        /// endpoint loop starts at index 3 to reach only the six endpoint boxes.
        /// </summary>
        private List<TextBox> lstTextBoxes;

        #endregion Variables

        #region Constructor

        public FormAddNewSite_SiteConfigure()
        {
            // Must run before the list is built, because the list captures the control references
            // that InitializeComponent creates; otherwise it would hold nulls.
            InitializeComponent();

            lstTextBoxes = new List<TextBox>()
            {
                textBoxSiteName,
                textBoxDomainName,
                textBoxPortNumber,
                textBoxManager,
                textBoxGWA,
                textBoxGWPHybrid,
                textBoxHybridTools,
                textBoxWorkspace,
                textBoxAdAuth
            };

            applicationConfiguration = ApplicationConfiguration.GetInstance();
        }

        /// <summary>
        /// Chains to the parameterless constructor first, so the controls and list exist before the
        /// configuration is stored; fnRestoreValues reads it later during Load.
        /// </summary>
        public FormAddNewSite_SiteConfigure(NewSiteConfiguration newSiteConfiguration) : this()
        {
            this.newSiteConfiguration = newSiteConfiguration;
        }

        #endregion Constructor

        #region Control events

        #region FormAddNewSite Events

        /// <summary>
        /// Applies the theme, marks every box as showing a placeholder, draws the progress strip
        /// with Configure Site as the current step, restores earlier values and then lays out and
        /// centers the form.
        /// </summary>
        private void FormAddNewSite_Load(object sender, EventArgs e)
        {
            try
            {
                // Any exception in the body below is logged, and the remaining steps, including
                // fnRestoreValues, are then skipped.
                LogHelper.fnLogInfo($"Fetching and applying theme, setting values of controls specific to {Name}.");

                // Call ThemeManager to get the current theme
                theme = ThemeManager.fnGetCurrentTheme();
                // Apply current theme on all controls of this form
                ThemeManager.fnApplyTheme(theme, this);


                // Set copyright label message
                ThemeManager.fnSetCopyrightMessage(labelCopyright, theme.lightFont, theme.copyrightColor);
                // Specific controls related code
                picQuatefenLogo.Image = theme.quatefenImage;
                // Set before the manual resize call below, so centering uses the label size for
                // the header font.
                labelTitle.Font = theme.headerFont;

                // Form title
                Text += " - Add New Site";

                // Each box's designer Text equals its Tag placeholder, so every box starts in the
                // gray placeholder color.
                textBoxSiteName.ForeColor = Color.LightGray;
                textBoxDomainName.ForeColor = Color.LightGray;
                textBoxPortNumber.ForeColor = Color.LightGray;
                textBoxManager.ForeColor = Color.LightGray;
                textBoxGWA.ForeColor = Color.LightGray;
                textBoxGWPHybrid.ForeColor = Color.LightGray;
                textBoxHybridTools.ForeColor = Color.LightGray;
                textBoxWorkspace.ForeColor = Color.LightGray;
                textBoxAdAuth.ForeColor = Color.LightGray;

                pictureConfigureSiteIcon.Image = theme.siteInactiveImage;
                pictureHoverCertificateIcon.Image = theme.certificateImage;
                pictureConfirmIcon.Image = theme.confirmImage;
                pictureProgressIcon.Image = theme.progressImage;

                // Only the Configure Site step gets the active image; the other three steps show
                // the inactive one. Image.FromFile throws if a file is missing, and the catch
                // below then takes over.
                pictureConfigureSiteStatus.Image = Image.FromFile(Path.Combine(applicationConfiguration.strIconsPath, "Progress_Active.png"));
                pictureHoverCertificateStatus.Image = Image.FromFile($"{applicationConfiguration.strIconsPath}Progress_Inactive.png");
                pictureConfirmStatus.Image = Image.FromFile($"{applicationConfiguration.strIconsPath}Progress_Inactive.png");
                pictureProgressStatus.Image = Image.FromFile($"{applicationConfiguration.strIconsPath}Progress_Inactive.png");

                // All three connecting lines are drawn in the undone color because no step has
                // been completed yet.
                panelProgressLine_1.BackColor = theme.progressLineUndoneColor;
                panelProgressLine_2.BackColor = theme.progressLineUndoneColor;
                panelProgressLine_3.BackColor = theme.progressLineUndoneColor;

                labelConfigureSite.Font = theme.boldFont;

                buttonCancel.Focus();

                // Runs after the gray defaults are set. Each restored Text fires TextChanged,
                // which recolors the boxes and recomputes the endpoints group and the Next and
                // Reset buttons.
                fnRestoreValues();

                // Called by hand so the title and logo are placed before the form is first shown,
                // not only after the user resizes it.
                FormAddNewSite_Resize(sender, e);

                CenterToScreen();
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException($"{MethodBase.GetCurrentMethod().DeclaringType.ToString()}.{MethodBase.GetCurrentMethod().Name}", ex);
            }
        }

        /// <summary>
        /// Keeps the title centered in the header and the logo's right edge lined up with the Next
        /// button.
        /// </summary>
        private void FormAddNewSite_Resize(object sender, EventArgs e)
        {
            try
            {
                // Align labelTitle in centre
                labelTitle.Top = (panelHeader.Height - labelTitle.Height) / 2;
                // Integer halving of the spare width: header width 734 and label width 138 give
                // (734 - 138) / 2 = 298, and height 45 with label height 13 gives Top 16.
                labelTitle.Left = (panelHeader.Width - labelTitle.Width) / 2;

                // Next ends at 618 + 75 = 693, so a 100-wide logo gets Left 593.
                picQuatefenLogo.Left = buttonNext.Right - picQuatefenLogo.Width;
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException($"{MethodBase.GetCurrentMethod().DeclaringType.ToString()}.{MethodBase.GetCurrentMethod().Name}", ex);
            }
        }

        private void FormAddNewSite_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing by any route goes through the same FormNavigator call that the Cancel and
            // Back buttons use.
            FormNavigator.fnCloseModalForm(this, true);
        }

        #endregion FormAddNewSite Events

        #region textBoxSiteDomainPort Events

        /// <summary>
        /// Wired only to the site, domain and port boxes. Switches to black text and empties the
        /// box when it still shows its placeholder, so the user types into a blank field.
        /// </summary>
        private void textBoxSiteDomainPort_Enter(object sender, EventArgs e)
        {
            try
            {
                TextBox textbox = sender as TextBox;

                textbox.ForeColor = Color.Black;

                // Compares with the Tag, so real text the user entered earlier is kept on
                // re-entry.
                if (textbox.Text.Equals(textbox.Tag as string))
                {
                    textbox.Text = string.Empty;
                }
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException($"{MethodBase.GetCurrentMethod().DeclaringType.ToString()}.{MethodBase.GetCurrentMethod().Name}", ex);
            }
        }

        /// <summary>
        /// Normalizes the box on leaving it, and for the site name also checks availability and
        /// decides whether the Workspace and AD Auth endpoints apply.
        /// </summary>
        private void textBoxSiteDomainPort_Leave(object sender, EventArgs e)
        {
            try
            {
                TextBox textbox = sender as TextBox;

                // Trimming first means a box holding only spaces becomes empty and receives its
                // placeholder back in the branch below.
                textbox.Text = textbox.Text.Trim();

                // The three outcomes are: still the placeholder, gray; empty, placeholder restored
                // and gray; real text, black.
                if (textbox.Text.Equals(textbox.Tag as string))
                {
                    textbox.ForeColor = Color.LightGray;
                }
                else
                {
                    if(string.IsNullOrEmpty(textbox.Text))
                    {
                        textbox.Text = textbox.Tag as string;
                        textbox.ForeColor = Color.LightGray;
                    }
                    else
                    {
                        textbox.ForeColor = Color.Black;
                    }
                }

                // Matched by control Name, so only the site name box runs the availability check
                // and the optional-endpoint logic.
                if (textbox.Name.Equals("textBoxSiteName"))
                {
                    ExistingSitesManager existingSitesManager = new ExistingSitesManager();
                    // The check runs on the trimmed text, which is still the placeholder if the
                    // user never typed anything.
                    if (existingSitesManager.isSiteNameTaken(textbox.Text))
                    {
                        MessageBox.Show($"The sitename '{textBoxSiteName.Text}'" +
                                $"is taken. Please choose another one." +
                                $"{Environment.NewLine}{Environment.NewLine}" +
                                $"If the site is not added and this message is shown, please delete directories named " +
                                $"'{textBoxSiteName.Text}' from the following paths:" +
                                $"{Environment.NewLine}" +
                                $"     1. C:\\inetpub\\VirtualHosts\\{textBoxSiteName.Text}" +
                                $"{Environment.NewLine}" +
                                $"     2. C:\\appliancefolder\\{textBoxSiteName.Text}" +
                                $"{Environment.NewLine}{Environment.NewLine}" +
                                $"...and try again.",
                                "Error - Site Name",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                        // Returns focus and selects the whole name so the user can overwrite it at
                        // once. The Enter handler leaves real text alone.
                        textBoxSiteName.Focus();
                        textBoxSiteName.SelectAll();

                    }
                    else
                    {
                        // The site name alone decides which optional endpoints the site offers.
                        SiteVersions siteVersions = new SiteVersions(textbox.Text);
                        // One chained assignment shows or hides the label and the box together.
                        textBoxWorkspace.Visible = labelWorkspace.Visible = siteVersions.fnHasWorkspace();
                        // A default is written only when the endpoints group is enabled, which
                        // TextChanged allows only once site, domain and port all hold real text.
                        if(groupBoxEndpoints.Enabled && textBoxWorkspace.Visible)
                        {
                            // The default is the site name plus the endpoint word plus the domain
                            // and the port, e.g. "acme", "example.com" and 8443 give
                            // "acmeworkspace.example.com:8443".
                            textBoxWorkspace.Text = $"{textBoxSiteName.Text}workspace.{textBoxDomainName.Text}:{textBoxPortNumber.Text}";

                            // In copy mode the box stays read-only so KeyUp can keep rewriting it.
                            // When neither mode is checked, its Enabled and ReadOnly values are
                            // left as they were.
                            if (radioButtonCopy.Checked)
                            {
                                textBoxWorkspace.ReadOnly = true;
                                textBoxWorkspace.Enabled = true;
                            }
                            else
                            {
                                if (radioButtonIndividual.Enabled)
                                {
                                    textBoxWorkspace.ReadOnly = false;
                                    textBoxWorkspace.Enabled = true;
                                }
                            }
                        }

                        // Same steps as Workspace, with "adauth" as the endpoint word in the
                        // default URL.
                        textBoxAdAuth.Visible = labelAdAuth.Visible = siteVersions.fnHasAdAuth();
                        if (groupBoxEndpoints.Enabled && textBoxAdAuth.Visible)
                        {
                            textBoxAdAuth.Text = $"{textBoxSiteName.Text}adauth.{textBoxDomainName.Text}:{textBoxPortNumber.Text}";

                            if (radioButtonCopy.Checked)
                            {
                                textBoxAdAuth.ReadOnly = true;
                                textBoxAdAuth.Enabled = true;
                            }
                            else
                            {
                                if (radioButtonIndividual.Enabled)
                                {
                                    textBoxAdAuth.ReadOnly = false;
                                    textBoxAdAuth.Enabled = true;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException($"{MethodBase.GetCurrentMethod().DeclaringType.ToString()}.{MethodBase.GetCurrentMethod().Name}", ex);
            }
        }

        /// <summary>
        /// Shared by the site, domain and port boxes. It recolors all three, enables Reset if any
        /// visible box has real text, and enables the endpoints group only when all three are real.
        /// It then re-evaluates Next.
        /// </summary>
        private void textBoxSiteDomainPort_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // In spite of its name, this flag is used only to drive buttonReset below.
                bool isButtonNextEnabled = false;

                // Handles changes made in code, such as restore or reset, where Enter and Leave
                // never fire, so each color still tracks placeholder versus real text.
                if(!textBoxSiteName.Text.Equals(textBoxSiteName.Tag as string) && !string.IsNullOrEmpty(textBoxSiteName.Text))
                {
                    textBoxSiteName.ForeColor = Color.Black;
                }
                else
                {
                    textBoxSiteName.ForeColor = Color.LightGray;
                }

                if (!textBoxDomainName.Text.Equals(textBoxDomainName.Tag as string) && !string.IsNullOrEmpty(textBoxDomainName.Text))
                {
                    textBoxDomainName.ForeColor = Color.Black;
                }
                else
                {
                    textBoxDomainName.ForeColor = Color.LightGray;
                }

                if (!textBoxPortNumber.Text.Equals(textBoxPortNumber.Tag as string) && !string.IsNullOrEmpty(textBoxPortNumber.Text))
                {
                    textBoxPortNumber.ForeColor = Color.Black;
                }
                else
                {
                    textBoxPortNumber.ForeColor = Color.LightGray;
                }

                // Hidden optional boxes are skipped. The first visible box with real text is
                // enough to set the flag.
                foreach (TextBox textbox in lstTextBoxes)
                {
                    if (textbox.Visible)
                    {
                        if (!textbox.Text.Equals(textbox.Tag as string) && !string.IsNullOrEmpty(textbox.Text))
                        {
                            isButtonNextEnabled = true;
                            break;
                        }
                    }
                }

                // All six tests must pass: each of the three boxes is non-empty and differs from
                // its placeholder.
                if(!textBoxSiteName.Text.Equals(textBoxSiteName.Tag as string) && !textBoxDomainName.Text.Equals(textBoxDomainName.Tag as string) && !textBoxPortNumber.Text.Equals(textBoxPortNumber.Tag as string) && !string.IsNullOrEmpty(textBoxSiteName.Text) && !string.IsNullOrEmpty(textBoxDomainName.Text) && !string.IsNullOrEmpty(textBoxPortNumber.Text))
                {
                    groupBoxEndpoints.Enabled = true;
                }
                else
                {
                    groupBoxEndpoints.Enabled = false;
                }

                buttonReset.Enabled = isButtonNextEnabled;

                // Next depends on every visible box, endpoints included, so it is recomputed after
                // any change to these three.
                fnNextButtonEnabler();
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException($"{MethodBase.GetCurrentMethod().DeclaringType.ToString()}.{MethodBase.GetCurrentMethod().Name}", ex);
            }
        }

        /// <summary>
        /// Runs after each key release to normalize the site or domain text and to keep the
        /// endpoint URLs in step with it.
        /// </summary>
        private void textBoxSiteDomainPort_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                TextBox textbox = sender as TextBox;

                if (textbox.Equals(textBoxSiteName))
                {
                    //clears spaces from textBoxSiteName, also filters other characters but letters and digits
                    textbox.Text = textbox.Text.ToLower();
                    // Lower-cased first, then anything that is not a letter or digit is dropped,
                    // so "My Site-1" becomes "mysite1".
                    textbox.Text = string.Join("", textbox.Text.ToCharArray().Where(c => Char.IsLetterOrDigit(c)).ToArray());
                    // Assigning Text moves the caret to the start, so it is put back at the end
                    // for continued typing.
                    textbox.Select(textbox.Text.Length, 0);

                    // This portion of code will change endpoint values when User enters site name
                    if (groupBoxEndpoints.Enabled && radioButtonCopy.Checked)
                    {
                        // Index 3 onward covers only the endpoint boxes. A box is rewritten only
                        // if it is both visible and read-only.
                        for(int i = 3; i < lstTextBoxes.Count; i++)
                        {
                            if(lstTextBoxes[i].Visible && lstTextBoxes[i].ReadOnly)
                            {
                                // The endpoint word comes from the Tag: take the text after "for",
                                // lower-case it and drop the spaces. "Endpoint URL for GWP Hybrid"
                                // gives "gwphybrid", so site "acme" and domain "example.com" give
                                // "acmegwphybrid.example.com" plus ":" and the port. Only read-only
                                // boxes, that is copy mode, are rewritten.
                                lstTextBoxes[i].Text = $"{textBoxSiteName.Text}{(lstTextBoxes[i].Tag as string).Split(new string[] { "for" }, StringSplitOptions.RemoveEmptyEntries).Last().ToLower().Replace(" ", "")}.{textBoxDomainName.Text}" + ":" + textBoxPortNumber.Text;
                            }
                        }
                    }

                }
                else if (textbox.Equals(textBoxDomainName))
                {
                    // Only lower-cased. Unlike the site name, dots and other characters are kept
                    // because the domain contains them.
                    textbox.Text = textbox.Text.ToLower();

                    if (groupBoxEndpoints.Enabled && radioButtonCopy.Checked)
                    {
                        for (int i = 3; i < lstTextBoxes.Count; i++)
                        {
                            if (lstTextBoxes[i].Visible && lstTextBoxes[i].ReadOnly)
                            {
                                // Only the text before the first dot is kept. Everything after it is
                                // replaced by the new domain and the port, e.g.
                                // "acmegwa.old.com:443" with domain "new.com" becomes
                                // "acmegwa.new.com:443".
                                string[] filter = lstTextBoxes[i].Text.Split('.');
                                lstTextBoxes[i].Text = $"{filter.First()}.{textBoxDomainName.Text.ToLower()}:{textBoxPortNumber.Text}";
                            }
                        }
                    }
                }
                else if (textbox.Equals(textBoxPortNumber) && groupBoxEndpoints.Enabled)
                {
                    if (radioButtonCopy.Checked || radioButtonIndividual.Checked)
                    {
                        for (int i = 3; i < lstTextBoxes.Count; i++)
                        {
                            if (lstTextBoxes[i].Visible)
                            {
                                // Keeps the text before the first colon and drops anything after
                                // it. "acmegwa.example.com:443" with port 8443 becomes
                                // "acmegwa.example.com:8443", and text without a colon gets
                                // ":8443" appended whole.
                                string[] filter = lstTextBoxes[i].Text.Split(':');
                                lstTextBoxes[i].Text = $"{filter.First()}:{textBoxPortNumber.Text}";
                            }
                        }
                    }
                }
            }
            catch(Exception ex)
            {
                LogHelper.fnLogException($"{MethodBase.GetCurrentMethod().DeclaringType.ToString()}.{MethodBase.GetCurrentMethod().Name}", ex);
            }

        }

        #endregion textBoxSiteDomainPort Events

        #region radioButton Events

        /// <summary>
        /// Both radio buttons share this handler, so one switch can run it more than once. Each run
        /// applies whichever button is checked at that moment.
        /// </summary>
        private void radioButton_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (radioButtonIndividual.Checked)
                {
                    for(int i = 3; i < lstTextBoxes.Count; i++)
                    {
                        // Defaults are regenerated only when site, domain and port are all real.
                        // The text is set even on hidden boxes, but only visible boxes become
                        // editable.
                        if(!textBoxSiteName.Text.Equals(textBoxSiteName.Tag as string) && !textBoxDomainName.Text.Equals(textBoxDomainName.Tag as string) && !textBoxPortNumber.Text.Equals(textBoxPortNumber.Tag as string) && !string.IsNullOrEmpty(textBoxSiteName.Text) && !string.IsNullOrEmpty(textBoxDomainName.Text) && !string.IsNullOrEmpty(textBoxPortNumber.Text))
                        {
                            lstTextBoxes[i].ForeColor = Color.Black;
                            lstTextBoxes[i].Text = $"{textBoxSiteName.Text}{(lstTextBoxes[i].Tag as string).Split(new string[] { "for" }, StringSplitOptions.RemoveEmptyEntries).Last().ToLower().Replace(" ","")}.{textBoxDomainName.Text}" + ":" + textBoxPortNumber.Text;
                        }
                        // Individual mode: visible boxes become editable and enabled.
                        if(lstTextBoxes[i].Visible)
                        {
                            lstTextBoxes[i].ReadOnly = false;
                            lstTextBoxes[i].Enabled = true;
                        }
                    }
                }
                else if (radioButtonCopy.Checked)
                {
                    // Copy mode: visible boxes become read-only, so KeyUp treats them as derived
                    // and rewrites them.
                    for (int i = 3; i < lstTextBoxes.Count; i++)
                    {
                        if (lstTextBoxes[i].Visible)
                        {
                            lstTextBoxes[i].ReadOnly = true;
                            lstTextBoxes[i].Enabled = true;
                        }
                        // This test checks only the site and domain, unlike the individual branch;
                        // the port is appended as it stands.
                        if (!textBoxSiteName.Text.Equals(textBoxSiteName.Tag as string) && !textBoxDomainName.Text.Equals(textBoxDomainName.Tag as string) && !string.IsNullOrEmpty(textBoxSiteName.Text) && !string.IsNullOrEmpty(textBoxDomainName.Text))
                        {
                            lstTextBoxes[i].ForeColor = Color.Black;
                            lstTextBoxes[i].Text = $"{textBoxSiteName.Text}{(lstTextBoxes[i].Tag as string).Split(new string[] { "for" }, StringSplitOptions.RemoveEmptyEntries).Last().ToLower().Replace(" ", "")}.{textBoxDomainName.Text}" + ":" + textBoxPortNumber.Text;
                        }
                    }
                }
                else
                {
                    // Reached when both buttons are unchecked, as after Reset. Visible endpoint
                    // boxes are disabled until a mode is chosen again.
                    for (int i = 3; i < lstTextBoxes.Count; i++)
                    {
                        if (lstTextBoxes[i].Visible)
                        {
                            lstTextBoxes[i].Enabled = false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException($"{MethodBase.GetCurrentMethod().DeclaringType.ToString()}.{MethodBase.GetCurrentMethod().Name}", ex);
            }
        }

        #endregion radioButton Events

        #region textbox Events

        private void textEndpoints_TextChanged(object sender, EventArgs e)
        {
            // Endpoint edits affect only Next; Reset and the group state depend on the site,
            // domain and port boxes.
            fnNextButtonEnabler();
        }

        #endregion textbox Events

        #region Button/Label Events

        /// <summary>
        /// Wired to Next and to the certificate step's icon, status image and label. Every check
        /// runs and appends one line to strErrors. If there are no errors the values are saved and
        /// the wizard moves on; otherwise all errors are shown as one numbered list.
        /// </summary>
        private void certificateProgressUI_Click(object sender, EventArgs e)
        {
            string strWarnings = string.Empty;
            string strErrors = string.Empty;

            // The name is checked again here because Leave runs only when the user tabs out of the
            // box.
            if (new ExistingSitesManager().isSiteNameTaken(textBoxSiteName.Text))
            {
                strErrors += $"The site name '{textBoxSiteName.Text}' is already in use by Quatefen Product(s).{Environment.NewLine}";
            }

            // Reads the IIS configuration through Microsoft.Web.Administration so endpoint names
            // can be compared with existing IIS site names.
            ServerManager serverManager = new ServerManager();

            List<string> lstServerManagerSites = new List<string>();

            if (serverManager.Sites.Count > 0)
            {
                lstServerManagerSites = serverManager.Sites.Select(s => s.Name).ToList();
            }

            for (int i = 3; i < lstTextBoxes.Count; i++)
            {
                // An exact comparison of the full box text, including ":port", with each IIS site
                // name.
                if (lstTextBoxes[i].Visible && lstServerManagerSites.Count > 0 && lstServerManagerSites.Contains(lstTextBoxes[i].Text))
                {
                    strErrors += $"The endpoint name '{lstTextBoxes[i].Text}' is already taken by an existing website in IIS.{Environment.NewLine}";
                }
            }

            for (int i = 3; i < lstTextBoxes.Count; i++)
            {
                // This is a substring test, so it passes if the domain text appears anywhere in
                // the endpoint URL.
                if (lstTextBoxes[i].Visible && !lstTextBoxes[i].Text.Contains(textBoxDomainName.Text))
                {
                    // The label is derived from the Tag: "Endpoint URL for GWP Hybrid" gives "GWP
                    // HYBRID".
                    strErrors += $"The domain name in {(lstTextBoxes[i].Tag as string).Split(new string[] { "for" }, StringSplitOptions.RemoveEmptyEntries).Last().ToUpper().Trim()}'s Endpoint URL is not the same as the domain name entered in \"Domain Name\" textbox.{Environment.NewLine}";
                }
            }

            int iParsedPort;
            // TryParse leaves 0 when the text is not a number. The site name is stored
            // provisionally so the binaries check below can use it.
            int.TryParse(textBoxPortNumber.Text, out iParsedPort);
            newSiteConfiguration.fnSetSiteName(textBoxSiteName.Text, iParsedPort);
            if (!NewSiteManager.GetInstance().fnAreBinariesAvailable(newSiteConfiguration, out strWarnings))
            {
                strErrors += $"Releases for '{textBoxSiteName.Text}' are not available. If you think this is a mistake, please enter the site name again and press tab. If the expected output still doesn't show up, contact Quatefen Support with this issue.{Environment.NewLine}";
            }

            // This start value is never saved: an empty port adds an error, and a failed
            // conversion adds one in the catch, so saving happens only after a successful parse.
            int iPortNumber = 443;

            if (string.IsNullOrEmpty(textBoxPortNumber.Text))
            {
                strErrors += $"Please enter a port number.{Environment.NewLine}";
            }
            else
            {
                try
                {
                    iPortNumber = Convert.ToInt32(textBoxPortNumber.Text);
                    // MaxLength 5 still allows values such as 70000, which throws here and is
                    // reported by the catch. Placeholder text fails Convert.ToInt32 and gets the
                    // same message.
                    if(iPortNumber < 0 || iPortNumber > 65535)
                    {
                        throw new Exception("Port number out of range.");
                    }

                    for (int i = 3; i < lstTextBoxes.Count; i++)
                    {
                        // Each visible endpoint must end with ":" followed by the port text
                        // exactly, for example ":8443".
                        if (lstTextBoxes[i].Visible && !lstTextBoxes[i].Text.EndsWith($":{textBoxPortNumber.Text}"))
                        {
                            strErrors += $"The endpoint name '{lstTextBoxes[i].Text}' doesn't have the port number {textBoxPortNumber.Text} in it.{Environment.NewLine}";
                        }
                    }
                }
                catch (Exception)
                {
                    strErrors += $"{textBoxPortNumber.Text} is not a valid port number.{Environment.NewLine}";
                }
            }

            if (string.IsNullOrEmpty(strErrors))
            {
                // Runs only with no errors, and re-stores the site name with the validated port.
                newSiteConfiguration.fnSetSiteName(textBoxSiteName.Text, iPortNumber);
                newSiteConfiguration.fnSetDomainName(textBoxDomainName.Text);
                // The last two arguments are passed empty. Workspace and AD Auth are stored
                // separately below, and only when their boxes are visible.
                newSiteConfiguration.fnSetEndpointNames(
                    textBoxManager.Text,
                    textBoxGWA.Text,
                    textBoxGWPHybrid.Text,
                    textBoxHybridTools.Text,
                    string.Empty,
                    string.Empty);

                if (textBoxWorkspace.Visible)
                {
                    newSiteConfiguration.fnSetWorkspaceEndpointName(textBoxWorkspace.Text);
                }
                if (textBoxAdAuth.Visible)
                {
                    newSiteConfiguration.fnSetAdAuthEndpointName(textBoxAdAuth.Text);
                }

                // These two strings are the ones fnRestoreValues compares against when the user
                // comes back to this step. With no mode checked, the option is left unchanged.
                if (radioButtonCopy.Checked)
                {
                    newSiteConfiguration.strEndpointOption = "copy";
                }
                else if (radioButtonIndividual.Checked)
                {
                    newSiteConfiguration.strEndpointOption = "individual";
                }


                FormNavigator.fnNavigateToForm(this, SitesOperation.AddNewSite_ConfigureSite, newSiteConfiguration);
            }
            else
            {
                // Renumbers the collected lines: "a" and "b" become "1)   a" and "2)   b", one per
                // line.
                string[] stringArray = strErrors.Split(new string[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
                strErrors = string.Empty;

                for (int i = 0; i < stringArray.Count(); i++)
                {
                    strErrors += $"{(i + 1).ToString()})   {stringArray[i]}{Environment.NewLine}";
                }

                MessageBox.Show(string.Format($"Following errors found:{Environment.NewLine}{strErrors}"),
                "Error - Configure Site",
                MessageBoxButtons.OK,
                MessageBoxIcon.Error);
                // Sets the form's result back to None so the form stays open after the error box.
                DialogResult = DialogResult.None;
            }
        }

        /// <summary>
        /// Each assignment below fires that box's TextChanged, so the colors, the endpoints group
        /// and the Next and Reset buttons are recomputed along the way.
        /// </summary>
        private void buttonReset_Click(object sender, EventArgs e)
        {
            try
            {
                textBoxSiteName.Text = textBoxSiteName.Tag as string;
                textBoxDomainName.Text = textBoxDomainName.Tag as string;
                textBoxPortNumber.Text = textBoxPortNumber.Tag as string;
                textBoxManager.Text = textBoxManager.Tag as string;
                textBoxGWA.Text = textBoxGWA.Tag as string;
                textBoxGWPHybrid.Text = textBoxGWPHybrid.Tag as string;
                textBoxHybridTools.Text = textBoxHybridTools.Tag as string;
                textBoxWorkspace.Text = textBoxWorkspace.Tag as string;
                textBoxAdAuth.Text = textBoxAdAuth.Tag as string;

                // Unchecking both buttons reaches the else branch of radioButton_CheckedChanged,
                // which disables the visible endpoint boxes.
                radioButtonCopy.Checked = false;
                radioButtonIndividual.Checked = false;

                groupBoxEndpoints.Enabled = false;
                // Focusing fires the Enter handler, which clears the site name placeholder so the
                // user can start typing.
                textBoxSiteName.Focus();
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException($"{MethodBase.GetCurrentMethod().DeclaringType.ToString()}.{MethodBase.GetCurrentMethod().Name}", ex);
            }
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // Back and Cancel both use this handler, so Back closes this step in the same way as
            // Cancel.
            FormNavigator.fnCloseModalForm(this, true);
        }

        #endregion Button/Label Events

        #region textBoxPortNumber Events

        private void textBoxPortNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Blocks printable non-digit characters. Control characters such as Backspace
                // still reach the box.
                if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && (e.KeyChar != 8))
                {
                    e.Handled = true;
                }
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException($"{MethodBase.GetCurrentMethod().DeclaringType.ToString()}.{MethodBase.GetCurrentMethod().Name}", ex);
            }
        }
        #endregion textBoxPortNumber Events
        #endregion Control events

        #region Method

        /// <summary>
        /// Next is enabled only when every visible box in list order holds real text: non-empty and
        /// different from its placeholder.
        /// </summary>
        private void fnNextButtonEnabler()
        {
            try
            {
                // Despite their names, the first flag means some visible box is empty and the
                // second means some visible box still shows its placeholder.
                bool isWorkspaceAndAdAuthEmpty = false;
                bool areAllTextBoxesFilled = false;
                foreach (TextBox textbox in lstTextBoxes)
                {
                    if (textbox.Visible)
                    {
                        // The scan stops at the first failing box; one failure is enough to
                        // disable Next.
                        if (string.IsNullOrEmpty(textbox.Text))
                        {
                            isWorkspaceAndAdAuthEmpty = true;
                            break;
                        }
                        else if (textbox.Text.Equals(textbox.Tag as string))
                        {
                            areAllTextBoxesFilled = true;
                            break;
                        }
                    }
                }

                if(!isWorkspaceAndAdAuthEmpty && !areAllTextBoxesFilled)
                {
                    buttonNext.Enabled = true;
                }
                else
                {
                    buttonNext.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException($"{MethodBase.GetCurrentMethod().DeclaringType.ToString()}.{MethodBase.GetCurrentMethod().Name}", ex);
            }
        }

        /// <summary>
        /// Without a passed-in configuration, a new one is created for Next to fill. Otherwise the
        /// stored values are written back into the controls.
        /// </summary>
        private void fnRestoreValues()
        {
            try
            {
                if (newSiteConfiguration == null) 
                {
                    newSiteConfiguration = new NewSiteConfiguration();
                }
                else
                {
                    // Site, port and domain are set before the mode so their TextChanged events
                    // can enable the endpoints group first.
                    textBoxSiteName.Text = newSiteConfiguration.strSiteName;

                    if (!string.IsNullOrEmpty(newSiteConfiguration.iPort.ToString()))
                    {
                        textBoxPortNumber.Text = newSiteConfiguration.iPort.ToString();
                    }

                    textBoxDomainName.Text = newSiteConfiguration.strDomainName;

                    if (!string.IsNullOrEmpty(newSiteConfiguration.strEndpointOption))
                    {
                        groupBoxEndpoints.Enabled = true;

                        // Checking a radio here fires CheckedChanged, which regenerates default
                        // endpoint text. The stored names assigned below then overwrite those
                        // defaults.
                        if (newSiteConfiguration.strEndpointOption.Equals("copy"))
                        {
                            radioButtonCopy.Checked = true;
                            radioButtonIndividual.Checked = false;
                        }
                        else if(newSiteConfiguration.strEndpointOption.Equals("individual"))
                        {
                            radioButtonCopy.Checked = false;
                            radioButtonIndividual.Checked = true;
                        }
                    }

                    if (!string.IsNullOrEmpty(newSiteConfiguration.strManagerName))
                    {
                        // The port is appended after a colon, so a stored name "x" with port 8443
                        // shows as "x:8443".
                        textBoxManager.Text = $"{newSiteConfiguration.strManagerName}:{newSiteConfiguration.iPort}";
                    }

                    if (!string.IsNullOrEmpty(newSiteConfiguration.strGWAName))
                    {
                        textBoxGWA.Text = $"{newSiteConfiguration.strGWAName}:{newSiteConfiguration.iPort}";
                    }

                    if (!string.IsNullOrEmpty(newSiteConfiguration.strGWPHybridName))
                    {
                        textBoxGWPHybrid.Text = $"{newSiteConfiguration.strGWPHybridName}:{newSiteConfiguration.iPort}";
                    }

                    if (!string.IsNullOrEmpty(newSiteConfiguration.strHybridToolsName))
                    {
                        textBoxHybridTools.Text = $"{newSiteConfiguration.strHybridToolsName}:{newSiteConfiguration.iPort}";
                    }

                    if(!string.IsNullOrEmpty(newSiteConfiguration.strWorkspaceName))
                    {
                        // Shown from the stored value here, since the Leave handler that normally
                        // decides visibility has not run.
                        labelWorkspace.Visible = true;
                        textBoxWorkspace.Visible = true;
                        // Only individual mode enables the box here; in copy mode its Enabled
                        // state is left unchanged.
                        if (newSiteConfiguration.strEndpointOption.Equals("individual"))
                        {
                            textBoxWorkspace.Enabled = true;
                        }
                        textBoxWorkspace.Text = $"{newSiteConfiguration.strWorkspaceName}:{newSiteConfiguration.iPort}";
                    }

                    if (!string.IsNullOrEmpty(newSiteConfiguration.strAdAuthName))
                    {
                        labelAdAuth.Visible = true;
                        textBoxAdAuth.Visible = true;
                        if (newSiteConfiguration.strEndpointOption.Equals("individual"))
                        {
                            textBoxAdAuth.Enabled = true;
                        }
                        textBoxAdAuth.Text = $"{newSiteConfiguration.strAdAuthName}:{newSiteConfiguration.iPort}";
                    }

                }
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException($"{MethodBase.GetCurrentMethod().DeclaringType.ToString()}.{MethodBase.GetCurrentMethod().Name}", ex);
            }
        }
        #endregion Method
    }
}
