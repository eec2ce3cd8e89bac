/*
 * Drives step 2 of a four-step add-site wizard. The user may pick a server certificate, either a
 * .pfx file with its password or one listed from the IIS store, and may set up an SMTP or Exchange
 * mail server. A NewSiteConfiguration from the previous step is the shared state: fnRestoreValues
 * copies it into the controls on Load, and confirmProgressUI_Click validates the inputs, writes
 * them back into it and hands it to the progress form. Back passes it unchanged to the
 * configuration form. Empty text boxes show their Tag as grey placeholder text, and
 * fnButtonEnablerDisabler recomputes Next and Reset after most input events. Most handlers catch
 * and log their own exceptions, so a failure leaves the form open instead of ending the program.
 */
using RenneNo.Core.Appliance;
using RenneNo.Core.Common;
using RenneNo.Core.Logging;
using RenneNo.Core.Models;
using RenneNo.Core.Sites;
using RenneNo.Winforms.Themes;
using RenneNo.Winforms.Util;
using KSecure;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;

namespace RenneNo.Winforms.Views
{
    public partial class FormAddNewSite_Certificate : Form
    {
        /// <summary>
        /// Current theme. It stays null until FormAddNewSite_Load fetches it, and the certificate
        /// and email check box handlers read its backColor, so those handlers depend on Load having
        /// run first.
        /// </summary>
        private Theme theme;
        /// <summary>
        /// Supplies strIconsPath, the folder prefix for every icon this form loads with
        /// Image.FromFile.
        /// </summary>
        private ApplicationConfiguration applicationConfiguration;
        /// <summary>
        /// Wizard state shared with the other add-site forms. This form reads it in fnRestoreValues
        /// and writes certificate and email settings into it only after confirmProgressUI_Click has
        /// checked them.
        /// </summary>
        private NewSiteConfiguration newSiteConfiguration;
        /// <summary>
        /// Used here only for isCertificateValid when a certificate file is chosen.
        /// </summary>
        private NewSiteManager newSiteManager;
        /// <summary>
        /// Used here only to try the SMTP or Exchange settings before they are accepted.
        /// </summary>
        private GEmailManager emailManager;

        /// <summary>
        /// IIS store certificates from the last fnShowCertificatesFromStore call. Item i of
        /// comboBoxCertificates is the FriendlyName of certificates[i], and confirmProgressUI_Click
        /// relies on that one-to-one index match. The field is null until the store option is first
        /// shown.
        /// </summary>
        List<X509Certificate2> certificates;

        /// <summary>
        /// Builds the controls, then takes the singleton managers. Theme and control values are not
        /// applied here but in FormAddNewSite_Load.
        /// </summary>
        public FormAddNewSite_Certificate(NewSiteConfiguration newSiteConfiguration)
        {
            InitializeComponent();
            applicationConfiguration = ApplicationConfiguration.GetInstance();
            newSiteManager = NewSiteManager.GetInstance();
            emailManager = GEmailManager.GetInstance();
            // The same object is passed on by navigation in both directions, so whatever this step
            // stores in it is seen by the other wizard forms.
            this.newSiteConfiguration = newSiteConfiguration;
        }

        #region Private Event Handlers

        #region Form Event Handlers

        /// <summary>
        /// Runs once when the form is shown: it applies the theme and step images, sets the SMTP
        /// secured default, restores saved values and lays out the controls. The theme must be
        /// fetched before fnRestoreValues because restoring the check boxes fires their
        /// CheckedChanged handlers, which read theme.backColor.
        /// </summary>
        private void FormAddNewSite_Load(object sender, EventArgs e)
        {
            try
            {
                LogHelper.fnLogInfo(String.Format("Fetching and applying theme, setting values of controls specific to {0}.", Name));
                //Fetch the current theme
                theme = ThemeManager.fnGetCurrentTheme();

                //Apply theme to the form
                ThemeManager.fnApplyTheme(theme, this);
                ThemeManager.fnSetCopyrightMessage(labelCopyright, theme.lightFont, theme.copyrightColor);
                picQuatefenLogo.Image = theme.quatefenImage;
                labelTitle.Font = theme.headerFont;

                // Appends to the designer caption, so the title bar shows the designer text
                // followed by " - Add New Site".
                Text += " - Add New Site";

                //Set page Images
                pictureHoverConfigureSiteIcon.Image = theme.siteInactiveImage;
                pictureCertificateIcon.Image = theme.certificateImage;
                pictureHoverConfirmIcon.Image = theme.confirmImage;
                pictureProgressIcon.Image = theme.progressImage;
                // The step strip marks step 1 done, this step active and the last two inactive.
                // Together with the line colours below, it shows position 2 of 4, as labelTitle
                // does.
                pictureHoverConfigureSiteStatus.Image = Image.FromFile(Path.Combine(applicationConfiguration.strIconsPath, "Progress_Done.png"));
                pictureCertificateStatus.Image = Image.FromFile(Path.Combine(applicationConfiguration.strIconsPath, "Progress_Active.png"));
                // Plain concatenation is used here and for the eye icons, so strIconsPath must end
                // with a directory separator for these files to be found.
                pictureHoverConfirmStatus.Image = Image.FromFile(applicationConfiguration.strIconsPath + "Progress_Inactive.png");
                pictureProgressStatus.Image = Image.FromFile(applicationConfiguration.strIconsPath + "Progress_Inactive.png");
                panelProgressLine_1.BackColor = theme.progressLineDoneColor;
                panelProgressLine_2.BackColor = theme.progressLineUndoneColor;
                panelProgressLine_3.BackColor = theme.progressLineUndoneColor;

                // Each password box gets an eye icon: pressing it reveals the text and releasing
                // it hides the text again, through the MouseDown and MouseUp handlers.
                pictureBoxHoverShowPassword_Certificate.Image = Image.FromFile(applicationConfiguration.strIconsPath + "Show.png");
                pictureBoxHoverShowPassword_SMTP.Image = Image.FromFile(applicationConfiguration.strIconsPath + "Show.png");
                pictureBoxHoverShowPassword_Exchange.Image = Image.FromFile(applicationConfiguration.strIconsPath + "Show.png");


                // Index 1 is "No" in the designer list, so SMTP starts unsecured. The count check
                // avoids an out-of-range index if the list were emptied.
                if (comboSMTPIsSecured.Items.Count > 1)
                {
                    comboSMTPIsSecured.SelectedIndex = 1;
                }

                // Restoring values runs after the secured combo default above, so a restored SMTP
                // setting replaces that default.
                fnRestoreValues();

                // The bold label marks the current step in the strip.
                labelCertifcate.Font = theme.boldFont;

                // Called directly so the title, eye icons and buttons are placed once before any
                // user resize.
                FormAddNewSite_Resize(sender, e);
                // Initial focus goes to Cancel rather than an input box, so textBox_Enter does not
                // clear any placeholder when the form opens.
                buttonCancel.Focus();

                // Recentres on the screen after layout, which overrides the designer's
                // CenterParent start position.
                CenterToScreen();
            }
            catch (Exception exception)
            {
                // Logs the failure as DeclaringType.MethodName and swallows it, so Load can stop
                // halfway and leave some controls unthemed or unrestored.
                LogHelper.fnLogException(String.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType.ToString(),
                     MethodBase.GetCurrentMethod().Name), exception);
            }
        }

        /// <summary>
        /// Places the controls that anchoring cannot: it centres the title, pins the browse button
        /// and eye icons to their text boxes, and lines up the bottom buttons from the right edge
        /// of groupBoxCertificate. Load and the email type switch also call it.
        /// </summary>
        private void FormAddNewSite_Resize(object sender, EventArgs e)
        {
            try
            {

                // Centres the title in the header. With the designer sizes, (45 - 13) / 2 = 16 and
                // (734 - 138) / 2 = 298, which is the designer location.
                labelTitle.Top = (panelHeader.Height - labelTitle.Height) / 2;
                labelTitle.Left = (panelHeader.Width - labelTitle.Width) / 2;

                // Keeps a 10 pixel gap after the file box: with designer values, 135 + 448 + 10 =
                // 593.
                buttonOpenCertificateDialog.Left = textBoxCertificateFile.Left + textBoxCertificateFile.Width + 10;

                //Check Box
                checkBoxCertificateFile.Top = groupBoxCertificate.Top;
                // Puts each check box on its group box's top edge so it reads as the group's
                // caption. Both certificate check boxes sit on the same group box.
                checkBoxCertificateStore.Top = groupBoxCertificate.Top;
                checkBoxEmailServer.Top = groupBoxEmailServer.Top;

                //Certificate
                pictureBoxHoverShowPassword_Certificate.Left = textBoxCertificatePassword.Right - pictureBoxHoverShowPassword_Certificate.Width - 7;
                // Insets the eye icon 7 pixels from the right end of the password box and centres
                // it vertically. With designer values, Left = 620 - 17 - 7 = 596 and Top = 57 +
                // (20 - 12) / 2 = 61.
                pictureBoxHoverShowPassword_Certificate.Top = textBoxCertificatePassword.Top + (textBoxCertificatePassword.Height - pictureBoxHoverShowPassword_Certificate.Height) / 2;

                //Exchange
                if (panelExchange.Visible)
                {
                    // Only the visible email panel is adjusted. radioButtonEmail_CheckedChange
                    // calls this method again after switching panels, so the newly shown icon is
                    // placed then.
                    pictureBoxHoverShowPassword_Exchange.Left = textBoxExchangePassword.Right - pictureBoxHoverShowPassword_Exchange.Width - 7;
                    pictureBoxHoverShowPassword_Exchange.Top = textBoxExchangePassword.Top + (textBoxExchangePassword.Height - pictureBoxHoverShowPassword_Exchange.Height) / 2;
                }

                //SMTP    
                if (panelSMTP.Visible)
                {
                    pictureBoxHoverShowPassword_SMTP.Left = textBoxSMTPPassword.Right - pictureBoxHoverShowPassword_SMTP.Width - 7;
                    pictureBoxHoverShowPassword_SMTP.Top = textBoxSMTPPassword.Top + (textBoxSMTPPassword.Height - pictureBoxHoverShowPassword_SMTP.Height) / 2;
                }

                //Buttons
                buttonNext.Left = groupBoxCertificate.Right - buttonNext.Width;
                // Buttons are laid out right to left from groupBoxCertificate.Right. With the
                // designer group at 52 + 641 = 693, Next lands at 618, Back at 538, Reset at 428
                // (a wider 35 pixel gap) and Cancel at 348.
                buttonBack.Left = buttonNext.Left - buttonBack.Width - 5;
                buttonReset.Left = buttonBack.Left - buttonReset.Width - 35;
                buttonCancel.Left = buttonReset.Left - buttonCancel.Width - 5;

                //Logo
                picQuatefenLogo.Left = buttonNext.Right - picQuatefenLogo.Width;
            }
            catch (Exception exception)
            {
                LogHelper.fnLogException(String.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType.ToString(),
                     MethodBase.GetCurrentMethod().Name), exception);
            }
        }

        /// <summary>
        /// Closing by any means, including the title bar, goes through
        /// FormNavigator.fnCloseModalForm, the same call Cancel makes.
        /// </summary>
        private void FormAddNewSite_FormClosing(object sender, FormClosingEventArgs e)
        {
            FormNavigator.fnCloseModalForm(this, true);
        }

        #endregion

        #region Control Event Handlers

        /// <summary>
        /// Clears only the sections in use: the file fields when the file option is checked, and
        /// the fields of the selected mail server type when email is enabled. Empty strings are
        /// written, not placeholders, so the boxes stay blank until textBox_Leave runs for them.
        /// </summary>
        private void buttonReset_Click(object sender, EventArgs e)
        {
            try
            {
                if (checkBoxCertificateFile.Checked)
                {
                    textBoxCertificateFile.Text = string.Empty;
                    textBoxCertificatePassword.Text = string.Empty;
                }

                if (checkBoxEmailServer.Checked && radioButtonExchange.Checked)
                {
                    textBoxExchangeURL.Text = string.Empty;
                    textBoxExchangeUser.Text = string.Empty;
                    textBoxExchangePassword.Text = string.Empty;
                }
                if (checkBoxEmailServer.Checked && radioButtonSMTP.Checked)
                {
                    textBoxSMTPServer.Text = string.Empty;
                    textBoxSMTPPort.Text = string.Empty;
                    textBoxSMTPLoginID.Text = string.Empty;
                    textBoxSMTPPassword.Text = string.Empty;
                    textBoxSMTPMailFrom.Text = string.Empty;
                    textBoxSMTPMailDisplayName.Text = string.Empty;

                    // Goes back to index 1, "No", the same default that Load sets.
                    comboSMTPIsSecured.SelectedIndex = 1;
                }

                // Reset is switched off first, then fnButtonEnablerDisabler recomputes both
                // buttons from the cleared fields.
                buttonReset.Enabled = false;
                fnButtonEnablerDisabler();

                //No Next button is having DialogResult OK so we are having to un focus the Reset Button so Enter Key is not used to click the Reset Button.
                checkBoxCertificateFile.Focus();
            }
            catch (Exception exception)
            {
                LogHelper.fnLogException(String.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType.ToString(),
                     MethodBase.GetCurrentMethod().Name), exception);
            }
        }

        /// <summary>
        /// The designer makes this the form's CancelButton, so pressing Esc also ends here.
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            FormNavigator.fnCloseModalForm(this, true);
        }

        /// <summary>
        /// Handles Next and the Confirm icon and label in the step strip. It validates in two
        /// phases, certificate then email, with bValid carrying the result. Any failure shows a
        /// message box and sets DialogResult to None so the modal form stays open. Only when both
        /// phases pass are the email settings written to newSiteConfiguration and the wizard moved
        /// to the progress form.
        /// </summary>
        private void confirmProgressUI_Click(object sender, EventArgs e)
        {
            try
            {
                // Starts true, so choosing neither certificate option skips the certificate phase
                // and leaves it valid.
                bool bValid = true;
                string strMessage = string.Empty;

                if (bValid)
                {
                    if (checkBoxCertificateFile.Checked)
                    {
                        // Both fields must be non-empty and differ from their placeholders. The
                        // comparison ignores case, so text such as "path to certificate file" in
                        // any casing counts as no input.
                        if (!String.IsNullOrEmpty(textBoxCertificateFile.Text) && !String.IsNullOrEmpty(textBoxCertificatePassword.Text) &&
                            !textBoxCertificateFile.Text.Equals(textBoxCertificateFile.Tag as string, StringComparison.OrdinalIgnoreCase) &&
                            !textBoxCertificatePassword.Text.Equals(textBoxCertificatePassword.Tag as string, StringComparison.OrdinalIgnoreCase))
                        {
                            // The path is made absolute against the process's current directory.
                            // isCertificateValid is given the configuration, not the path, so the
                            // values must be stored before it runs.
                            newSiteConfiguration.fnSetCertificate(Path.GetFullPath(textBoxCertificateFile.Text), textBoxCertificatePassword.Text);

                            // On failure, the out message from isCertificateValid is shown as is.
                            // The file and password just set stay in newSiteConfiguration.
                            if (!(bValid = newSiteManager.isCertificateValid(newSiteConfiguration, out strMessage)))
                            {
                                MessageBox.Show(strMessage, "Error - Certificate", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                this.DialogResult = DialogResult.None;
                            }
                        }
                    }
                    else if (checkBoxCertificateStore.Checked && comboBoxCertificates.SelectedIndex >= 0)
                    {
                        if (!(certificates[comboBoxCertificates.SelectedIndex].GetNameInfo(X509NameType.DnsName, false).Trim().ToLower().Contains(newSiteConfiguration.strDomainName.ToLower())))

                        {
                            // Declining the mismatch warning sets bValid to false and keeps the form
                            // open on this step; no message follows.
                            if (MessageBox.Show(string.Format("The certificate you have chosen is not for the domain you have entered for the new site.{0}{0}Do you still want to use this certificate?", Environment.NewLine), "Warning - Certificate", MessageBoxButtons.YesNo, MessageBoxIcon.Warning).Equals(DialogResult.Yes))
                            {
                                newSiteConfiguration.fnSetCertificate(certificates[comboBoxCertificates.SelectedIndex]);
                                bValid = true;
                            }
                            else
                            {
                                bValid = false;
                                this.DialogResult = DialogResult.None;
                            }
                        }
                        else
                        {
                            // A matching certificate is stored without a prompt.
                            newSiteConfiguration.fnSetCertificate(certificates[comboBoxCertificates.SelectedIndex]);
                            bValid = true;
                        }

                    }
                }

                // The email phase runs only if the certificate phase passed, so at most one error
                // box appears per click.
                if (bValid && checkBoxEmailServer.Checked)
                {
                    if (radioButtonSMTP.Checked)
                    {
                        // Non-numeric port text, including the "Port Number" placeholder, counts as
                        // an invalid SMTP value. "Yes"/"No" in the combo map to true/false here.
                        int iSMTPPort;
                        // The && short-circuits, so fnSendSMTPEmail is not called when the port
                        // does not parse. A false return from it is reported with the same message
                        // as a bad port.
                        if (!(bValid = int.TryParse(textBoxSMTPPort.Text, out iSMTPPort) && emailManager.fnSendSMTPEmail(textBoxSMTPServer.Text, iSMTPPort, comboSMTPIsSecured.Text.ToLower() == "yes" ? true : false, textBoxSMTPLoginID.Text, textBoxSMTPPassword.Text, textBoxSMTPMailFrom.Text, textBoxSMTPMailDisplayName.Text)))
                        {
                            MessageBox.Show("You have entered invalid SMTP values. Please recheck.", "Error - SMTP", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            this.DialogResult = DialogResult.None;
                        }
                    }
                    else if (radioButtonExchange.Checked)
                    {
                        // A false return from fnSendExchangeMail is the only failure signal; no
                        // detail from it reaches the message.
                        if (!(bValid = emailManager.fnSendExchangeMail(textBoxExchangeURL.Text, textBoxExchangeUser.Text, textBoxExchangePassword.Text)))
                        {
                            MessageBox.Show("You have entered invalid Exchange values. Please recheck.", "Error - Exchange", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            this.DialogResult = DialogResult.None;
                        }
                    }
                }

                // Settings are written only from here on, so a failed check leaves the email
                // settings already in newSiteConfiguration untouched.
                if (bValid)
                {
                    if (checkBoxEmailServer.Checked)
                    {
                        if (radioButtonSMTP.Checked)
                        {
                            // Convert.ToInt32 cannot throw here, because reaching this line
                            // requires the TryParse above to have succeeded on the same text.
                            newSiteConfiguration.fnSetEmailServerType_SMTP(textBoxSMTPServer.Text, Convert.ToInt32(textBoxSMTPPort.Text), textBoxSMTPLoginID.Text, comboSMTPIsSecured.Text.ToLower() == "yes" ? true : false, textBoxSMTPMailFrom.Text, textBoxSMTPMailDisplayName.Text, textBoxSMTPPassword.Text);
                        }
                        else if (radioButtonExchange.Checked)
                        {
                            newSiteConfiguration.fnSetEmailServerType_Exchange(textBoxExchangeURL.Text, textBoxExchangeUser.Text, textBoxExchangePassword.Text);
                        }
                        else
                        {
                            // With email enabled but neither radio button checked, the type falls
                            // back to the same "later" setting used when email is off.
                            newSiteConfiguration.fnSetEmailServerType_Later();
                        }
                    }
                    else
                    {
                        newSiteConfiguration.fnSetEmailServerType_Later();
                    }

                    // The same configuration object travels on to the progress form.
                    FormNavigator.fnNavigateToForm(this, ApplicationForms.FormAddNewSite_Progress, newSiteConfiguration);
                }
            }
            catch (Exception exception)
            {
                LogHelper.fnLogException(String.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType.ToString(),
                     MethodBase.GetCurrentMethod().Name), exception);
            }
        }

        /// <summary>
        /// Serves Back and the Configure Site icon and label. It returns to the configuration form
        /// with the shared configuration, and nothing typed on this step is saved into it first.
        /// </summary>
        private void configureProgressUI_Cick(object sender, EventArgs e)
        {
            FormNavigator.fnNavigateToForm(this, ApplicationForms.FormAddNewSite_Configuration, newSiteConfiguration);
        }

        /// <summary>
        /// Shared by both radio buttons, so it runs for the button losing its check and for the one
        /// gaining it, each time working from the current Checked states. It shows only the
        /// selected server's panel, recolours that panel's boxes grey or black, then refreshes the
        /// buttons and layout.
        /// </summary>
        private void radioButtonEmail_CheckedChange(object sender, EventArgs e)
        {
            try
            {
                if (radioButtonSMTP.Checked)
                {
                    panelSMTP.Visible = true; panelExchange.Visible = false;

                    // TabStop follows Visible so that tabbing skips the hidden panel.
                    panelSMTP.TabStop = true; panelExchange.TabStop = false;

                    // A box whose Text still equals its Tag holds placeholder text and is drawn
                    // light grey; anything else is real input and is drawn black. The same rule
                    // repeats for each box below.
                    if (!(textBoxSMTPServer.Text.Equals(textBoxSMTPServer.Tag as string)))
                    {
                        textBoxSMTPServer.ForeColor = Color.Black;
                    }
                    else
                    {
                        textBoxSMTPServer.ForeColor = Color.LightGray;
                    }

                    if (!(textBoxSMTPPort.Text.Equals(textBoxSMTPPort.Tag as string)))
                    {
                        textBoxSMTPPort.ForeColor = Color.Black;
                    }
                    else
                    {
                        textBoxSMTPPort.ForeColor = Color.LightGray;
                    }

                    if (!(textBoxSMTPLoginID.Text.Equals(textBoxSMTPLoginID.Tag as string)))
                    {
                        textBoxSMTPLoginID.ForeColor = Color.Black;
                    }
                    else
                    {
                        textBoxSMTPLoginID.ForeColor = Color.LightGray;
                    }

                    if (!(textBoxSMTPPassword.Text.Equals(textBoxSMTPPassword.Tag as string)))
                    {
                        textBoxSMTPPassword.ForeColor = Color.Black;
                    }
                    else
                    {
                        textBoxSMTPPassword.ForeColor = Color.LightGray;
                    }

                    if (!(textBoxSMTPMailFrom.Text.Equals(textBoxSMTPMailFrom.Tag as string)))
                    {
                        textBoxSMTPMailFrom.ForeColor = Color.Black;
                    }
                    else
                    {
                        textBoxSMTPMailFrom.ForeColor = Color.LightGray;
                    }

                    if (!(textBoxSMTPMailDisplayName.Text.Equals(textBoxSMTPMailDisplayName.Tag as string)))
                    {
                        textBoxSMTPMailDisplayName.ForeColor = Color.Black;
                    }
                    else
                    {
                        textBoxSMTPMailDisplayName.ForeColor = Color.LightGray;
                    }
                }
                else if (radioButtonExchange.Checked)
                {
                    panelSMTP.Visible = false; panelExchange.Visible = true;

                    panelSMTP.TabStop = false; panelExchange.TabStop = true;

                    if (!(textBoxExchangeURL.Text.Equals(textBoxExchangeURL.Tag as string)))
                    {
                        textBoxExchangeURL.ForeColor = Color.Black;
                    }
                    else
                    {
                        textBoxExchangeURL.ForeColor = Color.LightGray;
                    }

                    if (!(textBoxExchangeUser.Text.Equals(textBoxExchangeUser.Tag as string)))
                    {
                        textBoxExchangeUser.ForeColor = Color.Black;
                    }
                    else
                    {
                        textBoxExchangeUser.ForeColor = Color.LightGray;
                    }

                    if (!(textBoxExchangePassword.Text.Equals(textBoxExchangePassword.Tag as string)))
                    {
                        textBoxExchangePassword.ForeColor = Color.Black;
                    }
                    else
                    {
                        textBoxExchangePassword.ForeColor = Color.LightGray;
                    }
                }
                else
                {
                    // With neither radio button checked, both panels are hidden.
                    panelSMTP.Visible = false; panelExchange.Visible = false;
                    panelSMTP.TabStop = false; panelExchange.TabStop = false;

                    panelSMTP.Visible = false; panelExchange.Visible = false;
                    panelSMTP.TabStop = false; panelExchange.TabStop = false;
                }

                // Layout is redone after the switch so the newly visible password icon is placed.
                fnButtonEnablerDisabler();
                FormAddNewSite_Resize(sender, e);
            }
            catch (Exception exception)
            {
                LogHelper.fnLogException(String.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType.ToString(),
                     MethodBase.GetCurrentMethod().Name), exception);
            }
        }

        /// <summary>
        /// Opens a file picker filtered to .pfx and copies the chosen path into
        /// textBoxCertificateFile. That Text change runs textBox_TextChanged, which recolours the
        /// box and refreshes the buttons. Cancelling the dialog leaves the box unchanged.
        /// </summary>
        private void buttonOpenCertificateDialog_Click(object sender, EventArgs e)
        {
            try
            {
                // The using block disposes the dialog whether or not a file was chosen.
                using (Microsoft.WindowsAPICodePack.Dialogs.CommonOpenFileDialog dialog = new Microsoft.WindowsAPICodePack.Dialogs.CommonOpenFileDialog())
                {
                    dialog.Title = "Select Certificate";
                    dialog.RestoreDirectory = false;
                    dialog.Filters.Add(new Microsoft.WindowsAPICodePack.Dialogs.CommonFileDialogFilter("Certificate File", "*.pfx"));
                    if (dialog.ShowDialog() == Microsoft.WindowsAPICodePack.Dialogs.CommonFileDialogResult.Ok)
                    {
                        textBoxCertificateFile.Text = dialog.FileName;
                    }
                }
            }
            catch (Exception exception)
            {
                LogHelper.fnLogException(String.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType.ToString(),
                     MethodBase.GetCurrentMethod().Name), exception);
            }
        }

        #endregion

        #region Sub Routines


        /// <summary>
        /// Restores the placeholder when a box loses focus: the trimmed text is written back, and a
        /// box left empty gets its Tag as grey text. Password boxes are unmasked so the placeholder
        /// stays readable. They are picked out by control Name, so renaming them in the designer
        /// stops this from applying.
        /// </summary>
        private void textBox_Leave(object sender, EventArgs e)
        {
            try
            {
                TextBox txtBox = sender as TextBox;

                // Trimming applies to password boxes too, so leading or trailing spaces typed into
                // a password are removed when the box loses focus.
                txtBox.Text = txtBox.Text.Trim();

                if (string.IsNullOrEmpty(txtBox.Text))
                {
                    txtBox.ForeColor = Color.LightGray;
                    // Writing Text fires textBox_TextChanged, which applies the grey colour and
                    // unmasking as well and refreshes the buttons.
                    txtBox.Text = txtBox.Tag as string;

                    if (txtBox.Name.Equals("textBoxSMTPPassword") || txtBox.Name.Equals("textBoxExchangePassword") || txtBox.Name.Equals("textBoxCertificatePassword"))
                    {
                        txtBox.PasswordChar = (char)0;
                    }
                }
            }
            catch (Exception exception)
            {
                LogHelper.fnLogException(String.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType.ToString(),
                     MethodBase.GetCurrentMethod().Name), exception);
            }
        }

        /// <summary>
        /// Clears the placeholder when a box gains focus and masks password boxes so typing is
        /// hidden from the first key. A box holding real text is left as is. This comparison with
        /// Tag is case-sensitive.
        /// </summary>
        private void textBox_Enter(object sender, EventArgs e)
        {
            try
            {
                TextBox txtBox = sender as TextBox;

                if (txtBox.Text.Equals(txtBox.Tag as string))
                {
                    txtBox.ForeColor = Color.Black;
                    txtBox.Text = string.Empty;
                    if (txtBox.Name.Equals("textBoxSMTPPassword") || txtBox.Name.Equals("textBoxExchangePassword") || txtBox.Name.Equals("textBoxCertificatePassword"))
                    {
                        txtBox.PasswordChar = '•';
                    }
                }
            }
            catch (Exception exception)
            {
                LogHelper.fnLogException(String.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType.ToString(),
                     MethodBase.GetCurrentMethod().Name), exception);
            }
        }

        /// <summary>
        /// Runs on every change, whether typed or set in code (restore, reset, file dialog,
        /// placeholder). It keeps colour and masking consistent with the content and then
        /// recomputes the buttons.
        /// </summary>
        private void textBox_TextChanged(object sender, EventArgs e)
        {
            try
            {
                TextBox txtBox = sender as TextBox;

                if (!(txtBox.Text.Equals(txtBox.Tag as string)))
                {
                    txtBox.ForeColor = Color.Black;
                }
                else
                {
                    txtBox.ForeColor = Color.LightGray;
                }

                if (txtBox.Name.Equals("textBoxSMTPPassword") || txtBox.Name.Equals("textBoxExchangePassword") || txtBox.Name.Equals("textBoxCertificatePassword"))
                {
                    // Passwords are masked only when they hold real input; empty or placeholder
                    // text is shown plainly.
                    if (!string.IsNullOrEmpty(txtBox.Text) && !txtBox.Text.Equals(txtBox.Tag as string))
                    {
                        txtBox.PasswordChar = '•';
                    }
                    else
                    {
                        txtBox.PasswordChar = (char)0;
                    }
                }

                fnButtonEnablerDisabler();
            }
            catch (Exception exception)
            {
                LogHelper.fnLogException(String.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType.ToString(),
                     MethodBase.GetCurrentMethod().Name), exception);
            }
        }

        /// <summary>
        /// Reveals a password while the eye icon is held down. The target box is chosen from the
        /// icon's Name: "Certificate" or "Exchange" in it picks those boxes and anything else picks
        /// the SMTP box, so the three designer names must keep those words.
        /// </summary>
        private void pictureBoxHoverShowPassword_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                PictureBox picBox = sender as PictureBox;

                if (picBox != null)
                {
                    // A fresh image is loaded from disk on each press, so Hide.png and Show.png
                    // must be in strIconsPath.
                    picBox.Image = Image.FromFile(applicationConfiguration.strIconsPath + "Hide.png");

                    if (picBox.Name.Contains("Certificate"))
                    {
                        textBoxCertificatePassword.PasswordChar = '\0';
                    }
                    else if (picBox.Name.Contains("Exchange"))
                    {
                        textBoxExchangePassword.PasswordChar = '\0';
                    }
                    else
                    {
                        textBoxSMTPPassword.PasswordChar = '\0';
                    }
                }
            }
            catch (Exception exception)
            {
                LogHelper.fnLogException(String.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType.ToString(),
                     MethodBase.GetCurrentMethod().Name), exception);
            }
        }

        /// <summary>
        /// Counterpart of MouseDown: it restores Show.png and masks the same box again, chosen by
        /// the same Name rule.
        /// </summary>
        private void pictureBoxHoverShowPassword_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                PictureBox picBox = sender as PictureBox;

                if (picBox != null)
                {
                    picBox.Image = Image.FromFile(applicationConfiguration.strIconsPath + "Show.png");

                    if (picBox.Name.Contains("Certificate"))
                    {
                        textBoxCertificatePassword.PasswordChar = '•';
                    }
                    else if (picBox.Name.Contains("Exchange"))
                    {
                        textBoxExchangePassword.PasswordChar = '•';
                    }
                    else
                    {
                        textBoxSMTPPassword.PasswordChar = '•';
                    }
                }
            }
            catch (Exception exception)
            {
                LogHelper.fnLogException(String.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType.ToString(),
                     MethodBase.GetCurrentMethod().Name), exception);
            }
        }

        /// <summary>
        /// Shared by both certificate check boxes, which act as a pair where at most one stays
        /// checked. The group box is enabled while either is checked, and the visible controls
        /// switch between the file fields and the store combo. The store list is loaded only when
        /// the combo is still empty. With neither box checked, the controls keep whatever layout
        /// they had and are only disabled.
        /// </summary>
        private void checkBoxCertificate_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Computed before the pair rule runs. If the sender was just checked it stays
                // checked after the other is cleared, so the result is already right.
                groupBoxCertificate.Enabled = checkBoxCertificateFile.Checked || checkBoxCertificateStore.Checked;

                CheckBox checkBox = sender as CheckBox;

                if (checkBox != null)
                {
                    if (checkBox.Name.Equals("checkBoxCertificateFile"))
                    {
                        if (checkBox.Checked && checkBoxCertificateStore.Checked)
                        {
                            // Setting Checked here raises this handler again for
                            // checkBoxCertificateStore. That nested run sees File checked and
                            // Store clear, and finishes with the same layout.
                            checkBoxCertificateStore.Checked = false;
                        }
                    }
                    else if (checkBox.Name.Equals("checkBoxCertificateStore"))
                    {
                        if (checkBox.Checked && checkBoxCertificateFile.Checked)
                        {
                            checkBoxCertificateFile.Checked = false;
                        }
                    }
                }

                if (checkBoxCertificateFile.Checked)
                {
                    labelCertifcatesStore.Visible = false;
                    comboBoxCertificates.Visible = false;

                    labelCertificateFile.Visible = true;
                    textBoxCertificateFile.Visible = true;
                    buttonOpenCertificateDialog.Visible = true;
                    labelCertificatePassword.Visible = true;
                    textBoxCertificatePassword.Visible = true;
                    pictureBoxHoverShowPassword_Certificate.Visible = true;

                    // The eye icon's background follows the enabled state: the theme colour when
                    // usable, the designer's ControlLight when not.
                    if (groupBoxCertificate.Enabled)
                    {
                        pictureBoxHoverShowPassword_Certificate.BackColor = theme.backColor;
                    }
                    else
                    {
                        pictureBoxHoverShowPassword_Certificate.BackColor = SystemColors.ControlLight;
                    }

                    if (!(textBoxCertificateFile.Text.Equals(textBoxCertificateFile.Tag as string)))
                    {
                        textBoxCertificateFile.ForeColor = Color.Black;
                    }
                    else
                    {
                        textBoxCertificateFile.ForeColor = Color.LightGray;
                    }

                    if (!(textBoxCertificatePassword.Text.Equals(textBoxCertificatePassword.Tag as string)))
                    {
                        textBoxCertificatePassword.ForeColor = Color.Black;
                    }
                    else
                    {
                        textBoxCertificatePassword.ForeColor = Color.LightGray;
                    }
                }
                else if (checkBoxCertificateStore.Checked)
                {
                    labelCertificateFile.Visible = false;
                    textBoxCertificateFile.Visible = false;
                    buttonOpenCertificateDialog.Visible = false;
                    labelCertificatePassword.Visible = false;
                    textBoxCertificatePassword.Visible = false;
                    pictureBoxHoverShowPassword_Certificate.Visible = false;

                    labelCertifcatesStore.Visible = true;
                    comboBoxCertificates.Visible = true;

                    // The store is queried only while the combo is empty. A query that returns
                    // certificates is not repeated, but an empty result leaves the combo empty, so
                    // the query repeats each time Store is checked.
                    if (comboBoxCertificates.Items == null || comboBoxCertificates.Items.Count == 0)
                    {
                        fnShowCertificatesFromStore();
                    }
                }

                // Runs after any store loading, so a certificate auto-selected by
                // fnShowCertificatesFromStore already counts toward enabling Next.
                fnButtonEnablerDisabler();
            }
            catch (Exception exception)
            {
                LogHelper.fnLogException(String.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType.ToString(),
                     MethodBase.GetCurrentMethod().Name), exception);
            }
        }

        /// <summary>
        /// Enables the mail server group together with the check box, matches the eye icons'
        /// background to that state, and recolours the selected server's boxes. The typed values
        /// are kept when email is switched off.
        /// </summary>
        private void checkBoxEmailServer_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                groupBoxEmailServer.Enabled = checkBoxEmailServer.Checked;

                if (groupBoxEmailServer.Enabled)
                {
                    pictureBoxHoverShowPassword_Exchange.BackColor = theme.backColor;
                    pictureBoxHoverShowPassword_SMTP.BackColor = theme.backColor;
                }
                else
                {
                    pictureBoxHoverShowPassword_Exchange.BackColor = SystemColors.ControlLight;
                    pictureBoxHoverShowPassword_SMTP.BackColor = SystemColors.ControlLight;
                }

                if (radioButtonSMTP.Checked)
                {
                    if (!(textBoxSMTPServer.Text.Equals(textBoxSMTPServer.Tag as string)))
                    {
                        textBoxSMTPServer.ForeColor = Color.Black;
                    }
                    else
                    {
                        textBoxSMTPServer.ForeColor = Color.LightGray;
                    }

                    if (!(textBoxSMTPPort.Text.Equals(textBoxSMTPPort.Tag as string)))
                    {
                        textBoxSMTPPort.ForeColor = Color.Black;
                    }
                    else
                    {
                        textBoxSMTPPort.ForeColor = Color.LightGray;
                    }

                    if (!(textBoxSMTPLoginID.Text.Equals(textBoxSMTPLoginID.Tag as string)))
                    {
                        textBoxSMTPLoginID.ForeColor = Color.Black;
                    }
                    else
                    {
                        textBoxSMTPLoginID.ForeColor = Color.LightGray;
                    }

                    if (!(textBoxSMTPPassword.Text.Equals(textBoxSMTPPassword.Tag as string)))
                    {
                        textBoxSMTPPassword.ForeColor = Color.Black;
                    }
                    else
                    {
                        textBoxSMTPPassword.ForeColor = Color.LightGray;
                    }

                    if (!(textBoxSMTPMailFrom.Text.Equals(textBoxSMTPMailFrom.Tag as string)))
                    {
                        textBoxSMTPMailFrom.ForeColor = Color.Black;
                    }
                    else
                    {
                        textBoxSMTPMailFrom.ForeColor = Color.LightGray;
                    }

                    if (!(textBoxSMTPMailDisplayName.Text.Equals(textBoxSMTPMailDisplayName.Tag as string)))
                    {
                        textBoxSMTPMailDisplayName.ForeColor = Color.Black;
                    }
                    else
                    {
                        textBoxSMTPMailDisplayName.ForeColor = Color.LightGray;
                    }
                }
                else if (radioButtonExchange.Checked)
                {
                    if (!(textBoxExchangeURL.Text.Equals(textBoxExchangeURL.Tag as string)))
                    {
                        textBoxExchangeURL.ForeColor = Color.Black;
                    }
                    else
                    {
                        textBoxExchangeURL.ForeColor = Color.LightGray;
                    }

                    if (!(textBoxExchangeUser.Text.Equals(textBoxExchangeUser.Tag as string)))
                    {
                        textBoxExchangeUser.ForeColor = Color.Black;
                    }
                    else
                    {
                        textBoxExchangeUser.ForeColor = Color.LightGray;
                    }

                    if (!(textBoxExchangePassword.Text.Equals(textBoxExchangePassword.Tag as string)))
                    {
                        textBoxExchangePassword.ForeColor = Color.Black;
                    }
                    else
                    {
                        textBoxExchangePassword.ForeColor = Color.LightGray;
                    }
                }

                fnButtonEnablerDisabler();
            }
            catch (Exception exception)
            {
                LogHelper.fnLogException(String.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType.ToString(),
                     MethodBase.GetCurrentMethod().Name), exception);
            }
        }

        /// <summary>
        /// Changing the secured choice only refreshes the buttons; its value is read in
        /// confirmProgressUI_Click.
        /// </summary>
        private void comboSMTPIsSecured_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                fnButtonEnablerDisabler();
            }
            catch (Exception exception)
            {
                LogHelper.fnLogException(String.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType.ToString(),
                     MethodBase.GetCurrentMethod().Name), exception);
            }
        }

        /// <summary>
        /// Recomputes Next and Reset from the current input. Next starts enabled and is turned off
        /// by a certificate option that lacks input, or by enabled email with an empty field. Reset
        /// is worked out in a second pass over the same sections. It is called after nearly every
        /// change on the form, including restore and reset.
        /// </summary>
        private void fnButtonEnablerDisabler()
        {
            try
            {
                bool nextEnabled = true;
                bool resetEnabled = false;

                if (nextEnabled)
                {
                    if (checkBoxCertificateFile.Checked)
                    {
                        // In file mode, placeholder text counts as missing input, using a
                        // case-sensitive comparison with Tag.
                        if (String.IsNullOrEmpty(textBoxCertificateFile.Text) || String.IsNullOrEmpty(textBoxCertificatePassword.Text) ||
                            textBoxCertificateFile.Text.Equals(textBoxCertificateFile.Tag as string) || textBoxCertificatePassword.Text.Equals(textBoxCertificatePassword.Tag as string))
                        {
                            nextEnabled = false;
                        }
                    }
                    else if (checkBoxCertificateStore.Checked && comboBoxCertificates.SelectedIndex == -1)
                    {
                        // Store mode needs a selected certificate. SelectedIndex is -1 when the
                        // store list is empty or nothing matched the domain.
                        nextEnabled = false;
                    }
                }

                if (nextEnabled && checkBoxEmailServer.Checked)
                {
                    if (radioButtonSMTP.Checked)
                    {
                        // Email fields are tested for empty strings only, and the secured combo
                        // only for having some selection.
                        if (string.IsNullOrEmpty(textBoxSMTPServer.Text) || string.IsNullOrEmpty(textBoxSMTPPort.Text) || string.IsNullOrEmpty(textBoxSMTPLoginID.Text) || string.IsNullOrEmpty(textBoxSMTPPassword.Text) ||
                            comboSMTPIsSecured.SelectedIndex == -1 || string.IsNullOrEmpty(textBoxSMTPMailFrom.Text) || string.IsNullOrEmpty(textBoxSMTPMailDisplayName.Text))
                        {
                            nextEnabled = false;
                        }
                    }
                    else if (radioButtonExchange.Checked)
                    {
                        if (string.IsNullOrEmpty(textBoxExchangeURL.Text) || string.IsNullOrEmpty(textBoxExchangeUser.Text) || string.IsNullOrEmpty(textBoxExchangePassword.Text))
                        {
                            nextEnabled = false;
                        }
                    }
                }



                if (!resetEnabled)
                {
                    if (checkBoxCertificateFile.Enabled)
                    {
                        if ((!String.IsNullOrEmpty(textBoxCertificateFile.Text) && !textBoxCertificateFile.Text.Equals(textBoxCertificateFile.Tag as string))
                        || (!String.IsNullOrEmpty(textBoxCertificatePassword.Text) && !textBoxCertificatePassword.Text.Equals(textBoxCertificatePassword.Tag as string)))
                        {
                            resetEnabled = true;
                        }
                    }
                    else if (checkBoxCertificateStore.Enabled && comboBoxCertificates.SelectedIndex != -1)
                    {
                        resetEnabled = true;
                    }
                }

                if (!resetEnabled && checkBoxEmailServer.Enabled)
                {
                    if (radioButtonSMTP.Checked)
                    {
                        if (!string.IsNullOrEmpty(textBoxSMTPServer.Text) || !string.IsNullOrEmpty(textBoxSMTPPort.Text) || !string.IsNullOrEmpty(textBoxSMTPLoginID.Text) || !string.IsNullOrEmpty(textBoxSMTPPassword.Text) ||
                            comboSMTPIsSecured.SelectedIndex != -1 || !string.IsNullOrEmpty(textBoxSMTPMailFrom.Text) || !string.IsNullOrEmpty(textBoxSMTPMailDisplayName.Text))
                        {
                            resetEnabled = true;
                        }
                    }
                    else if (radioButtonExchange.Checked)
                    {
                        if (!string.IsNullOrEmpty(textBoxExchangeURL.Text) || !string.IsNullOrEmpty(textBoxExchangeUser.Text) || !string.IsNullOrEmpty(textBoxExchangePassword.Text))
                        {
                            resetEnabled = true;
                        }
                    }
                }

                // Both buttons are set once at the end, from the two computed flags.
                buttonNext.Enabled = nextEnabled;
                buttonReset.Enabled = resetEnabled;
            }
            catch (Exception exception)
            {
                LogHelper.fnLogException(String.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType.ToString(),
                     MethodBase.GetCurrentMethod().Name), exception);
            }
        }

        /// <summary>
        /// Copies saved wizard state into the controls on Load, for example when the user returns
        /// from a later step. Setting Checked and Text here fires the same handlers as user input,
        /// so colours, masking, panel visibility and button states follow from them.
        /// </summary>
        private void fnRestoreValues()
        {
            try
            {
                // File mode is restored only when both a path and a password are saved; a path
                // without a password falls through to the store test.
                if (!string.IsNullOrEmpty(newSiteConfiguration.fnGetCertificateFile()) && !string.IsNullOrEmpty(newSiteConfiguration.fnGetCertificatePassword()))
                {
                    checkBoxCertificateFile.Checked = true;
                    checkBoxCertificateStore.Checked = false;

                    textBoxCertificateFile.Text = newSiteConfiguration.fnGetCertificateFile();
                    textBoxCertificatePassword.Text = newSiteConfiguration.fnGetCertificatePassword();
                }
                else if (newSiteConfiguration.certificate != null)
                {
                    checkBoxCertificateFile.Checked = false;
                    // Checking Store loads the IIS list, which then selects the first certificate
                    // matching the domain; newSiteConfiguration.certificate itself is not looked
                    // up in the list.
                    checkBoxCertificateStore.Checked = true;
                }
                else
                {
                    checkBoxCertificateFile.Checked = false;
                    checkBoxCertificateStore.Checked = false;
                }

                // In iEmailServerType, -1 or below means no email, 0 means Exchange and 1 means
                // SMTP. Any other value checks the email box but leaves the radio buttons at their
                // designer default, SMTP.
                if (newSiteConfiguration.iEmailServerType <= -1)
                {
                    checkBoxEmailServer.Checked = false;
                }
                else
                {
                    checkBoxEmailServer.Checked = true;

                    if (newSiteConfiguration.iEmailServerType == 0)
                    {
                        // Checking Exchange runs radioButtonEmail_CheckedChange, which swaps the
                        // visible panel before the values are filled in.
                        radioButtonExchange.Checked = true;

                        // Each saved value is copied only if it is non-empty, so a missing one
                        // keeps its placeholder.
                        if (!string.IsNullOrEmpty(newSiteConfiguration.strExchangeURL))
                        {
                            textBoxExchangeURL.Text = newSiteConfiguration.strExchangeURL;
                        }

                        if (!string.IsNullOrEmpty(newSiteConfiguration.strExchangeUser))
                        {
                            textBoxExchangeUser.Text = newSiteConfiguration.strExchangeUser;
                        }

                        if (!string.IsNullOrEmpty(newSiteConfiguration.strExchangeSecuredPassword))
                        {
                            string strExchangePassword;
                            // The saved password is passed to SymmIOS.Decrypt with
                            // Constants.IOSEXCHANGE, and the out value goes into the box. The
                            // local variable is then set to an empty string.
                            SymmIOS.Decrypt(newSiteConfiguration.strExchangeSecuredPassword, Constants.IOSEXCHANGE, out strExchangePassword);
                            textBoxExchangePassword.Text = strExchangePassword;
                            strExchangePassword = string.Empty;
                        }
                    }
                    else if (newSiteConfiguration.iEmailServerType == 1)
                    {
                        radioButtonSMTP.Checked = true;

                        if (!string.IsNullOrEmpty(newSiteConfiguration.strSMTPServer))
                        {
                            textBoxSMTPServer.Text = newSiteConfiguration.strSMTPServer;
                        }

                        if (!string.IsNullOrEmpty(newSiteConfiguration.iSMTPPort.ToString()))
                        {
                            // The port is shown as its number text; for example, 587 becomes
                            // "587".
                            textBoxSMTPPort.Text = newSiteConfiguration.iSMTPPort.ToString();
                        }

                        if (!string.IsNullOrEmpty(newSiteConfiguration.strSMTPLoginID))
                        {
                            textBoxSMTPLoginID.Text = newSiteConfiguration.strSMTPLoginID;
                        }

                        if (!string.IsNullOrEmpty(newSiteConfiguration.strSMTPMailFrom))
                        {
                            textBoxSMTPMailFrom.Text = newSiteConfiguration.strSMTPMailFrom;
                        }

                        if (!string.IsNullOrEmpty(newSiteConfiguration.strSMTPMailFromDisplayName))
                        {
                            textBoxSMTPMailDisplayName.Text = newSiteConfiguration.strSMTPMailFromDisplayName;
                        }

                        if (!string.IsNullOrEmpty(newSiteConfiguration.strSMTPSecuredPassword))
                        {
                            string strSMTPPassword;
                            // The SMTP password is passed with the same Constants.IOSEXCHANGE
                            // argument as the Exchange password above.
                            SymmIOS.Decrypt(newSiteConfiguration.strSMTPSecuredPassword, Constants.IOSEXCHANGE, out strSMTPPassword);
                            textBoxSMTPPassword.Text = strSMTPPassword;
                            strSMTPPassword = string.Empty;
                        }

                        // Index 0 is "Yes" and 1 is "No" in the designer list, so true selects
                        // Yes. This replaces the default set in Load.
                        comboSMTPIsSecured.SelectedIndex = newSiteConfiguration.bSMTPIsSecured ? 0 : 1;
                    }
                }
            }
            catch (Exception exception)
            {
                LogHelper.fnLogException(String.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType.ToString(),
                     MethodBase.GetCurrentMethod().Name), exception);
            }
        }

        /// <summary>
        /// Loads the IIS certificates into the certificates field and the combo in the same order,
        /// then preselects the first whose DNS name contains the site domain. With a null or empty
        /// result, it shows a centred grey notice in the label and hides the combo.
        /// </summary>
        private void fnShowCertificatesFromStore()
        {
            try
            {
                certificates = IISManager.GetInstance().fnGetCertificatesInstalledInIIS(true, true);

                if (certificates != null && certificates.Count > 0)
                {
                    labelCertifcatesStore.ForeColor = Color.Black;
                    labelCertifcatesStore.Text = "Certificates:";
                    // Tag holds the label's original Left, saved when the notice was centred.
                    // Restoring it puts the label back beside the combo.
                    if (labelCertifcatesStore.Tag != null)
                    {
                        labelCertifcatesStore.Left = (int)labelCertifcatesStore.Tag;
                    }
                    comboBoxCertificates.Visible = true;

                    if (comboBoxCertificates.Items.Count > 0)
                    {
                        // Cleared before refilling so that combo index i stays aligned with
                        // certificates[i].
                        comboBoxCertificates.Items.Clear();
                    }

                    foreach (var certName in certificates)
                    {
                        comboBoxCertificates.Items.Add(certName.FriendlyName);
                    }

                    if (comboBoxCertificates.Items.Count > 0)
                    {
                        for (int i = 0; i < comboBoxCertificates.Items.Count; i++)
                        {
                            // Uses the same case-insensitive substring rule as
                            // confirmProgressUI_Click. Only the first match is selected, and with
                            // no match the combo stays unselected and Next stays off.
                            if (certificates[i].GetNameInfo(X509NameType.DnsName, false).Trim().ToLower().Contains(newSiteConfiguration.strDomainName.ToLower()))
                            {
                                comboBoxCertificates.SelectedIndex = i;
                                break;
                            }
                        }
                    }
                }
                else
                {
                    labelCertifcatesStore.Text = "No usable certificates found in IIS Store. Please use the \"Certicate from File\" option.";
                    // The normal Left is saved in Tag before the notice is centred. For example, a
                    // 641 wide group box and a 400 wide label give Left = (641 - 400) / 2 = 120.
                    labelCertifcatesStore.Tag = labelCertifcatesStore.Left;
                    labelCertifcatesStore.Left = (groupBoxCertificate.Width - labelCertifcatesStore.Width) / 2;
                    labelCertifcatesStore.ForeColor = Color.DarkGray;
                    // The combo stays empty and hidden, so SelectedIndex remains -1 and Next stays
                    // disabled in store mode.
                    comboBoxCertificates.Visible = false;
                }


            }
            catch (Exception exception)
            {
                LogHelper.fnLogException(String.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType.ToString(),
                     MethodBase.GetCurrentMethod().Name), exception);
            }
        }


        #endregion

        #endregion
    }
}
