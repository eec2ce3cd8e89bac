/*
 * Lets a user view and rewrite the email server settings in one site's QuatefenConfig.xml, using
 * either an SMTP panel or an Exchange panel. On load it applies the theme, greys every text box
 * and fills the chosen panel from the XML. Each text box shows a prompt held in its Tag until the
 * user types, and the Enter, Leave and TextChanged handlers keep colour, password masking and
 * button state in step with that prompt. fnButtonEnabler runs after every edit, radio change and
 * combo change to decide which of Apply, Check and Reset are enabled. Check and Apply both go
 * through fnVerifyValues, which sends a test message with the entered values and sets the status
 * icon. Apply then hands the values to the site manager to write the file, and every handler
 * catches and logs its own exceptions.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using RenneNo.Core.Common;
using RenneNo.Core.Logging;
using RenneNo.Core.Models;
using RenneNo.Core.Sites;
using RenneNo.Winforms.Themes;
using KSecure;

namespace RenneNo.Winforms.Views
{
    public partial class FormFixQuatefenConfig : Form
    {
        /// <summary>
        /// Fetched at load; its fonts, colours and logo image are reused after fnApplyTheme has
        /// styled the form.
        /// </summary>
        Theme theme = null;
        /// <summary>
        /// Supplies the icons folder and the appliance folder used to build every file path on this
        /// form.
        /// </summary>
        ApplicationConfiguration applicationConfiguration = null;
        /// <summary>
        /// Site whose config file is read and later fixed; its name builds the file path and, with
        /// its domain, the title.
        /// </summary>
        QuatefenSite site = null;
        /// <summary>
        /// All nine text boxes of both panels. Load greys them all, and Reset walks them but resets
        /// only the visible ones.
        /// </summary>
        List<TextBox> textBoxes;

        public FormFixQuatefenConfig(QuatefenSite site)
        {
            // Must run first, because the controls the list below refers to are only created here
            // and are null before it.
            InitializeComponent();

            this.site = site;
            applicationConfiguration = ApplicationConfiguration.GetInstance();
            textBoxes = new List<TextBox>() { textBoxSMTPServer, textBoxSMTPPort, textBoxSMTPLoginID, textBoxSMTPMailFrom, textBoxSMTPPassword, textBoxSMTPMailDisplayName, textBoxExchangeURL, textBoxExchangeUser, textBoxExchangePassword };
        }

        #region Form Events

        private void FormFixEndpoints_Load(object sender, EventArgs e)
        {
            try
            {
                LogHelper.fnLogInfo($"Fetching and applying theme, setting values of controls specific to {this.Name}.");
                theme = ThemeManager.fnGetCurrentTheme();
                ThemeManager.fnApplyTheme(theme, this);

                ThemeManager.fnSetCopyrightMessage(labelCopyright, theme.lightFont, theme.copyrightColor);
                picQuatefenLogo.Image = theme.quatefenImage;
                labelTitle.Font = theme.headerFont;
                labelSubtitle.Font = theme.subtitleFont;

                // Built by concatenation rather than Path.Combine, so strIconsPath must end with a
                // directory separator for this path to resolve; fnVerifyValues uses Path.Combine
                // and does not need one.
                pictureBoxHoverShowPassword_SMTP.Image = Image.FromFile(applicationConfiguration.strIconsPath + "Show.png");
                pictureBoxHoverShowPassword_Exchange.Image = Image.FromFile(applicationConfiguration.strIconsPath + "Show.png");

                // Grey comes first because fnSetValuesFromQuatefenSite then writes the loaded
                // values, and TextChanged turns a box black once its text differs from its prompt;
                // boxes left on their prompt stay grey.
                textBoxes.ForEach(t => { t.ForeColor = Color.LightGray; });

                labelCaution.Font = theme.lightFont;
                // This path must match the one read in fnSetValuesFromQuatefenSite, or the
                // subtitle names a different file from the one loaded.
                labelSubtitle.Text += $@" - C:\appliancefolder\{site.strSiteName}\appliance\QuatefenConfig.xml";

                // Defaults to Yes (index 0) before the file is read. A stored smtpissecured of
                // true or false overrides it, and setting it raises SelectedIndexChanged, which
                // runs fnButtonEnabler.
                if (comboSMTPIsSecured.Items.Count > 0)
                {
                    comboSMTPIsSecured.SelectedIndex = 0;
                }

                // If the file is missing or its type value is neither 0 nor 1, no radio button is
                // checked, so fnButtonEnabler keeps all three buttons disabled until the user
                // picks a type.
                fnSetValuesFromQuatefenSite();

                // The show-password icons find their box through Tag, and the mouse handlers cast
                // it back with as; with no Tag they would throw inside their try and the error
                // would only be logged.
                pictureBoxHoverShowPassword_SMTP.Tag = (TextBox)textBoxSMTPPassword;
                pictureBoxHoverShowPassword_Exchange.Tag = (TextBox)textBoxExchangePassword;

                // Runs the resize logic once so the logo lines up with Apply before any user
                // resize. CenterToScreen then overrides the CenterParent start position set in the
                // designer.
                FormFixEndpoints_Resize(sender, e);
                CenterToScreen();
                // Focusing the group box rather than a text box means no box runs its Enter
                // handler, so no prompt is cleared before the user clicks in.
                groupBoxEmailServerType.Focus();
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException($"{MethodBase.GetCurrentMethod().DeclaringType.ToString()}.{MethodBase.GetCurrentMethod().Name}", ex);
            }
        }

        /// <summary>
        /// Reveals the password while the mouse is held on the icon: PasswordChar '\0' turns
        /// masking off and the icon swaps to Hide.png. A box still showing its prompt is left
        /// alone, since the prompt is never masked.
        /// </summary>
        private void pictureBoxHoverShowPassword_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                PictureBox pictureBox = sender as PictureBox;
                TextBox tb = pictureBox.Tag as TextBox;
                if (!tb.Text.Equals(tb.Tag as string))
                {
                    pictureBox.Image = Image.FromFile(applicationConfiguration.strIconsPath + "Hide.png");
                    tb.PasswordChar = '\0';
                }
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException($"{MethodBase.GetCurrentMethod().DeclaringType.ToString()}.{MethodBase.GetCurrentMethod().Name}", ex);
            }
        }

        /// <summary>
        /// Counterpart of MouseDown. On release it masks with '•' and restores Show.png, again
        /// skipping a box that holds its prompt so the prompt is not hidden behind bullets.
        /// </summary>
        private void pictureBoxHoverShowPassword_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                PictureBox pictureBox = sender as PictureBox;
                TextBox tb = pictureBox.Tag as TextBox;
                if (!tb.Text.Equals(tb.Tag as string))
                {
                    pictureBox.Image = Image.FromFile(applicationConfiguration.strIconsPath + "Show.png");
                    tb.PasswordChar = '•';
                }
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException($"{MethodBase.GetCurrentMethod().DeclaringType.ToString()}.{MethodBase.GetCurrentMethod().Name}", ex);
            }
        }

        private void FormFixEndpoints_Resize(object sender, EventArgs e)
        {
            try
            {
                // Right-aligns the logo with Apply. With the designer sizes, Apply's right edge is
                // 561 + 75 = 636 and the logo is 100 wide, so Left becomes 536.
                picQuatefenLogo.Left = buttonApply.Right - picQuatefenLogo.Width;
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException($"{MethodBase.GetCurrentMethod().DeclaringType.ToString()}.{MethodBase.GetCurrentMethod().Name}", ex);
            }
        }

        /// <summary>
        /// Placeholder handling: each box's Tag holds its prompt text. On focus, a box still
        /// showing the prompt is emptied and turned black, while a box with a real value keeps it.
        /// </summary>
        private void textBox_Enter(object sender, EventArgs e)
        {
            try
            {
                TextBox tb = sender as TextBox;
                if (tb.Text.Equals(tb.Tag as string))
                {
                    tb.ForeColor = Color.Black;
                    tb.Text = string.Empty;
                    // Password boxes are recognised by control Name, so renaming either box in the
                    // designer stops the masking here and in Leave and TextChanged.
                    if (tb.Name.Equals("textBoxSMTPPassword") || tb.Name.Equals("textBoxExchangePassword"))
                    {
                        tb.PasswordChar = '•';
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException($"{MethodBase.GetCurrentMethod().DeclaringType.ToString()}.{MethodBase.GetCurrentMethod().Name}", ex);
            }
        }

        /// <summary>
        /// Trims on leaving, so "  smtp.host  " is kept as "smtp.host". A box left empty or all
        /// blanks gets its prompt back in grey, unmasked for a password box so the prompt is
        /// readable.
        /// </summary>
        private void textBox_Leave(object sender, EventArgs e)
        {
            try
            {
                TextBox tb = sender as TextBox;
                tb.Text = tb.Text.Trim();
                if (string.IsNullOrEmpty(tb.Text))
                {
                    tb.ForeColor = Color.LightGray;
                    tb.Text = tb.Tag as string;
                    if (tb.Name.Equals("textBoxSMTPPassword") || tb.Name.Equals("textBoxExchangePassword"))
                    {
                        tb.PasswordChar = '\0';
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException($"{MethodBase.GetCurrentMethod().DeclaringType.ToString()}.{MethodBase.GetCurrentMethod().Name}", ex);
            }
        }

        /// <summary>
        /// Runs on every text change, including those made in code by Load, Reset and the Enter and
        /// Leave handlers, so colour and masking follow the text whoever set it.
        /// </summary>
        private void textBox_TextChanged(object sender, EventArgs e)
        {
            try
            {
                TextBox tb = sender as TextBox;
                if (!tb.Text.Equals(tb.Tag as string))
                {
                    tb.ForeColor = Color.Black;
                }
                else
                {
                    tb.ForeColor = Color.LightGray;
                }
                if (tb.Name.Equals("textBoxSMTPPassword") || tb.Name.Equals("textBoxExchangePassword"))
                {
                    // Only real content is masked. An empty box, as after Enter clears it, and a
                    // box showing its prompt both stay unmasked.
                    if (!string.IsNullOrEmpty(tb.Text) && !tb.Text.Equals(tb.Tag as string))
                    {
                        tb.PasswordChar = '•';
                    }
                    else
                    {
                        tb.PasswordChar = '\0';
                    }
                }
                // Recomputes the buttons after every edit; this is what enables Apply once the
                // last required box holds a real value.
                fnButtonEnabler();
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException($"{MethodBase.GetCurrentMethod().DeclaringType.ToString()}.{MethodBase.GetCurrentMethod().Name}", ex);
            }
        }

        /// <summary>
        /// A box inside the hidden panel reports Visible as false, so only the panel now shown is
        /// reset and the other keeps its values. Each assignment raises TextChanged, which also
        /// refreshes the buttons, while the secured combo and the radio choice are not reset.
        /// </summary>
        private void buttonReset_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (TextBox tb in textBoxes)
                {
                    if (tb.Visible)
                    {
                        tb.Text = tb.Tag as string;
                        tb.ForeColor = Color.LightGray;
                    }
                }
                // Clears the result of the last Check so a stale tick or cross does not describe
                // values that are gone.
                pictureBoxStatus.Image = null;

                textBoxSMTPPassword.PasswordChar = '\0';
                textBoxExchangePassword.PasswordChar = '\0';
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException($"{MethodBase.GetCurrentMethod().DeclaringType.ToString()}.{MethodBase.GetCurrentMethod().Name}", ex);
            }
        }

        private void buttonCheck_Click(object sender, EventArgs e)
        {
            try
            {
                // The boolean result is unused here; the status icon set by fnVerifyValues is the
                // only feedback Check gives.
                fnVerifyValues();
                // Setting the form's DialogResult to None keeps a modal form open after this
                // click.
                DialogResult = DialogResult.None;
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException($"{MethodBase.GetCurrentMethod().DeclaringType.ToString()}.{MethodBase.GetCurrentMethod().Name}", ex);
            }
        }

        private void buttonApply_Click(object sender, EventArgs e)
        {
            try
            {
                // Button1 is Yes, so pressing Enter at this prompt confirms.
                DialogResult dialogResult = MessageBox.Show($"Are you sure you want to proceed to apply these settings? Applying these settings will involve making changes to configuration file(s).{Environment.NewLine}{Environment.NewLine}Proceed only if you are sure about the values you have entered.", "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                if (dialogResult == DialogResult.Yes)
                {
                    // Verifies again even if Check already passed, so values edited after a Check
                    // are tested before being written; this sends another test message.
                    if (fnVerifyValues())
                    {
                        FixQuatefenConfig fixQuatefenConfig = new FixQuatefenConfig();
                        if (radioButtonExchange.Checked)
                        {
                            fixQuatefenConfig.fnSetEmailServerType_Exchange(textBoxExchangeURL.Text, textBoxExchangeUser.Text, textBoxExchangePassword.Text);
                        }
                        else if (radioButtonSmtp.Checked)
                        {
                            // The port parse succeeds here because fnVerifyValues already parsed
                            // the same text and returns false if parsing throws. A combo text of
                            // "Yes" maps to true and "No" maps to false.
                            fixQuatefenConfig.fnSetEmailServerType_SMTP(textBoxSMTPServer.Text, Convert.ToInt32(textBoxSMTPPort.Text), textBoxSMTPLoginID.Text, comboSMTPIsSecured.Text.ToLower() == "yes", textBoxSMTPMailFrom.Text, textBoxSMTPMailDisplayName.Text, textBoxSMTPPassword.Text);
                        }
                        // ExistingSitesManager performs the write, and its boolean result decides
                        // which of the two messages is shown.
                        if (new ExistingSitesManager().fnFixQuatefenConfig(site, fixQuatefenConfig))
                        {
                            MessageBox.Show("Successfully saved new settings. Once you close this window, the corresponding tests will be automatically reperformed.", "Success", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            // OK is the result that reports a successful save to whatever showed
                            // this form.
                            DialogResult = DialogResult.OK;
                        }
                        else
                        {
                            MessageBox.Show("Unable to apply new settings. Please contact Quatefen Support.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    else
                    {
                        MessageBox.Show("There are some errors in the values you have entered. Please \"Check\" them before applying.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException($"{MethodBase.GetCurrentMethod().DeclaringType.ToString()}.{MethodBase.GetCurrentMethod().Name}", ex);
            }
        }

        /// <summary>
        /// Both radio buttons share this handler, so it runs for the button that clears and for the
        /// one that sets. It reads the current state of radioButtonSmtp each time, so the panel
        /// left showing matches the final choice.
        /// </summary>
        private void radioButton_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (radioButtonSmtp.Checked)
                {
                    panelSmtp.Visible = true;
                    panelExchange.Visible = false;
                    panelSmtp.Focus();
                }
                else
                {
                    panelSmtp.Visible = false;
                    panelExchange.Visible = true;
                    panelExchange.Focus();
                }
                fnButtonEnabler();
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException($"{MethodBase.GetCurrentMethod().DeclaringType.ToString()}.{MethodBase.GetCurrentMethod().Name}", ex);
            }
        }
        /// <summary>
        /// The secured choice is part of the Apply condition and, when No is picked, of the Check
        /// and Reset condition, so a change must refresh the buttons.
        /// </summary>
        private void comboSMTPIsSecured_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                fnButtonEnabler();
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException($"{MethodBase.GetCurrentMethod().DeclaringType.ToString()}.{MethodBase.GetCurrentMethod().Name}", ex);
            }
        }

        #endregion

        #region Functions

        /// <summary>
        /// Reads the site's QuatefenConfig.xml under quatefen_config/general. A value that is
        /// missing or empty leaves that box on its placeholder. Only fields of the stored server
        /// type are read; the other panel keeps its prompts.
        /// </summary>
        private void fnSetValuesFromQuatefenSite()
        {
            try
            {
                // The title is set even when the config file does not exist.
                labelTitle.Text = site.strSiteName + "  -  " + site.strDomainName;
                // Built from the configured appliance folder; Path.GetFullPath turns it into an
                // absolute path.
                string QuatefenConfigFile = Path.GetFullPath(Path.Combine(applicationConfiguration.strApplianceFolder, site.strSiteName, "appliance", "QuatefenConfig.xml"));
                if (File.Exists(QuatefenConfigFile))
                {
                    XmlDocument QuatefenConfigFileXML = new XmlDocument();
                    QuatefenConfigFileXML.Load(QuatefenConfigFile);
                    // Every tag read below lies under quatefen_config/general.
                    string[] xmlParents = { "quatefen_config", "general" };
                    string value = string.Empty;
                    value = GXmlWorker.fnReadTagValueFromXml(QuatefenConfigFileXML, "emailservertype", xmlParents);
                    // "0" selects Exchange and "1" selects SMTP, and checking a radio button
                    // raises CheckedChanged, which shows the matching panel. Any other value,
                    // including empty, leaves both radio buttons unchecked and every box on its
                    // prompt.
                    if (value.Equals("0"))
                    {
                        radioButtonExchange.Checked = true;

                        value = string.Empty;
                        value = GXmlWorker.fnReadTagValueFromXml(QuatefenConfigFileXML, "exchange_url", xmlParents);
                        if (!string.IsNullOrEmpty(value))
                        {
                            textBoxExchangeURL.Text = value;
                        }

                        value = string.Empty;
                        value = GXmlWorker.fnReadTagValueFromXml(QuatefenConfigFileXML, "exchange_user", xmlParents);
                        if (!string.IsNullOrEmpty(value))
                        {
                            textBoxExchangeUser.Text = value;
                        }

                        value = string.Empty;
                        value = GXmlWorker.fnReadTagValueFromXml(QuatefenConfigFileXML, "exchange_secured_password", xmlParents);
                        // The stored password is encrypted. Decrypt reports success through its
                        // return value, and when it fails the box keeps its prompt.
                        if (!string.IsNullOrEmpty(value) && SymmIOS.Decrypt(value, KSecure.Constants.IOSEXCHANGE, out string exchangepassword))
                        {
                            textBoxExchangePassword.Text = exchangepassword;
                        }
                    }
                    else if (value.Equals("1"))
                    {
                        radioButtonSmtp.Checked = true;

                        value = string.Empty;
                        value = GXmlWorker.fnReadTagValueFromXml(QuatefenConfigFileXML, "smtpserver", xmlParents);
                        if (!string.IsNullOrEmpty(value))
                        {
                            textBoxSMTPServer.Text = value;
                        }

                        value = string.Empty;
                        value = GXmlWorker.fnReadTagValueFromXml(QuatefenConfigFileXML, "smtpport", xmlParents);
                        if (!string.IsNullOrEmpty(value))
                        {
                            textBoxSMTPPort.Text = value;
                        }

                        value = string.Empty;
                        value = GXmlWorker.fnReadTagValueFromXml(QuatefenConfigFileXML, "smtploginid", xmlParents);
                        if (!string.IsNullOrEmpty(value))
                        {
                            textBoxSMTPLoginID.Text = value;
                        }

                        value = string.Empty;
                        value = GXmlWorker.fnReadTagValueFromXml(QuatefenConfigFileXML, "smtp_secured_password", xmlParents);
                        if (!string.IsNullOrEmpty(value) && SymmIOS.Decrypt(value, KSecure.Constants.IOSEXCHANGE, out string smtppassword))
                        {
                            textBoxSMTPPassword.Text = smtppassword;
                        }

                        value = string.Empty;
                        value = GXmlWorker.fnReadTagValueFromXml(QuatefenConfigFileXML, "smtpissecured", xmlParents);
                        if (!string.IsNullOrEmpty(value))
                        {
                            // The comparison ignores case, so "True" or "TRUE" selects Yes (index
                            // 0) and "False" selects No (index 1). Any other text keeps the Yes
                            // default set in Load.
                            if (value.ToLower().Equals("true"))
                            {
                                comboSMTPIsSecured.SelectedIndex = 0;
                            }
                            else if (value.ToLower().Equals("false"))
                            {
                                comboSMTPIsSecured.SelectedIndex = 1;
                            }
                        }

                        value = string.Empty;
                        value = GXmlWorker.fnReadTagValueFromXml(QuatefenConfigFileXML, "smtp_mail_from", xmlParents);
                        if (!string.IsNullOrEmpty(value))
                        {
                            textBoxSMTPMailFrom.Text = value;
                        }

                        value = string.Empty;
                        value = GXmlWorker.fnReadTagValueFromXml(QuatefenConfigFileXML, "smtp_mail_from_displayName", xmlParents);
                        if (!string.IsNullOrEmpty(value))
                        {
                            textBoxSMTPMailDisplayName.Text = value;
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
        /// Sets the enabled state of the three bottom buttons from the checked radio button and the
        /// text in its panel.
        /// </summary>
        private void fnButtonEnabler()
        {
            try
            {
                bool check = true;
                bool otherButtons = false;
                if (radioButtonSmtp.Checked)
                {
                    // Apply needs every SMTP box filled and off its prompt, plus a secured choice.
                    // For example, a port box still reading "Port Number" keeps Apply disabled.
                    check = !string.IsNullOrEmpty(textBoxSMTPServer.Text) && !string.IsNullOrEmpty(textBoxSMTPPort.Text) && !string.IsNullOrEmpty(textBoxSMTPLoginID.Text) && !string.IsNullOrEmpty(textBoxSMTPPassword.Text) && !string.IsNullOrEmpty(textBoxSMTPMailFrom.Text) && !string.IsNullOrEmpty(textBoxSMTPMailDisplayName.Text) && comboSMTPIsSecured.SelectedIndex >= 0 && !textBoxSMTPServer.Text.Equals(textBoxSMTPServer.Tag as string) && !textBoxSMTPPort.Text.Equals(textBoxSMTPPort.Tag as string) && !textBoxSMTPLoginID.Text.Equals(textBoxSMTPLoginID.Tag as string) && !textBoxSMTPPassword.Text.Equals(textBoxSMTPPassword.Tag as string) && !textBoxSMTPMailFrom.Text.Equals(textBoxSMTPMailFrom.Tag as string) && !textBoxSMTPMailDisplayName.Text.Equals(textBoxSMTPMailDisplayName.Tag as string);
                }
                else if (radioButtonExchange.Checked)
                {
                    check = !string.IsNullOrEmpty(textBoxExchangeURL.Text) && !string.IsNullOrEmpty(textBoxExchangeUser.Text) && !string.IsNullOrEmpty(textBoxExchangePassword.Text) && !textBoxExchangeURL.Text.Equals(textBoxExchangeURL.Tag as string) && !textBoxExchangeUser.Text.Equals(textBoxExchangeUser.Tag as string) && !textBoxExchangePassword.Text.Equals(textBoxExchangePassword.Tag as string);
                }
                else
                {
                    check = false;
                }

                buttonApply.Enabled = check;

                if (radioButtonSmtp.Checked)
                {
                    // Prompt text counts as non-empty here, so a panel showing only its prompts
                    // still enables Check and Reset. SelectedIndex > 0 is true only when No is
                    // chosen.
                    otherButtons = !string.IsNullOrEmpty(textBoxSMTPServer.Text) || !string.IsNullOrEmpty(textBoxSMTPPort.Text) || !string.IsNullOrEmpty(textBoxSMTPLoginID.Text) || !string.IsNullOrEmpty(textBoxSMTPPassword.Text) || !string.IsNullOrEmpty(textBoxSMTPMailFrom.Text) || !string.IsNullOrEmpty(textBoxSMTPMailDisplayName.Text) || comboSMTPIsSecured.SelectedIndex > 0;
                }
                else if (radioButtonExchange.Checked)
                {
                    otherButtons = !string.IsNullOrEmpty(textBoxExchangeURL.Text) || !string.IsNullOrEmpty(textBoxExchangeUser.Text) || !string.IsNullOrEmpty(textBoxExchangePassword.Text);
                }
                else
                {
                    otherButtons = false;
                }

                buttonCheck.Enabled = otherButtons;
                buttonReset.Enabled = otherButtons;
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException($"{MethodBase.GetCurrentMethod().DeclaringType.ToString()}.{MethodBase.GetCurrentMethod().Name}", ex);
            }
        }
        /// <summary>
        /// Tests the entered values by sending a real message through GEmailManager, sets the
        /// status icon to done or error from the result and returns that result. Any exception is
        /// logged and returns false without changing the icon; for example, a port of "abc" makes
        /// Convert.ToInt32 throw.
        /// </summary>
        private bool fnVerifyValues()
        {
            try
            {
                if (radioButtonSmtp.Checked)
                {
                    if (GEmailManager.GetInstance().fnSendSMTPEmail(textBoxSMTPServer.Text, Convert.ToInt32(textBoxSMTPPort.Text), comboSMTPIsSecured.Text.ToLower() == "yes", textBoxSMTPLoginID.Text, textBoxSMTPPassword.Text, textBoxSMTPMailFrom.Text, textBoxSMTPMailDisplayName.Text))
                    {
                        pictureBoxStatus.Image = Image.FromFile(Path.Combine(applicationConfiguration.strIconsPath, "Progress_Done.png"));
                        return true;
                    }
                    else
                    {
                        pictureBoxStatus.Image = Image.FromFile(Path.Combine(applicationConfiguration.strIconsPath, "Progress_Error.png"));
                        return false;
                    }
                }
                else if (radioButtonExchange.Checked)
                {
                    if (GEmailManager.GetInstance().fnSendExchangeMail(textBoxExchangeURL.Text, textBoxExchangeUser.Text, textBoxExchangePassword.Text))
                    {
                        pictureBoxStatus.Image = Image.FromFile(Path.Combine(applicationConfiguration.strIconsPath, "Progress_Done.png"));
                        return true;
                    }
                    else
                    {
                        pictureBoxStatus.Image = Image.FromFile(Path.Combine(applicationConfiguration.strIconsPath, "Progress_Error.png"));
                        return false;
                    }
                }
                else
                {
                    // With no email server type chosen, the check is reported as a failure with
                    // the error icon.
                    pictureBoxStatus.Image = Image.FromFile(Path.Combine(applicationConfiguration.strIconsPath, "Progress_Error.png"));
                    return false;
                }
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException($"{MethodBase.GetCurrentMethod().DeclaringType.ToString()}.{MethodBase.GetCurrentMethod().Name}", ex);
                return false;
            }
        }
        #endregion
    }
}
