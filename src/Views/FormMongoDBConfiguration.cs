/*
 * Collects the settings for installing a MongoDB server as a Windows service: port, data and log
 * directories, admin password and service name. Each text change re-runs fnSaveButtonEnabler, so
 * Install is enabled only while all five editable boxes hold text. Leave handlers check the port's
 * range and availability and normalize the service name, storing a display name in mongoInput.
 * Clear and Defaults reset both the boxes and that display name. Install copies the boxes into
 * mongoInput, encrypting the password, then calls the closing handler so that DialogResult becomes
 * OK. Handlers log exceptions and do not rethrow them.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using RenneNo.Core.Appliance;
using RenneNo.Core.Common;
using RenneNo.Core.Logging;
using RenneNo.Core.Models;
using RenneNo.Winforms.Themes;
using Microsoft.WindowsAPICodePack.Dialogs;

namespace RenneNo.Winforms.Views
{
    public partial class FormMongoDBConfiguration : Form
    {
        Theme theme = null;
        /// <summary>
        /// Shared configuration instance; its strIconsPath is joined directly with the icon file
        /// names, so it has to end with a path separator.
        /// </summary>
        ApplicationConfiguration applicationConfiguration = null;
        /// <summary>
        /// Callers can only read this. The form replaces it on Clear and fills it when Install is
        /// clicked.
        /// </summary>
        public MongoInput mongoInput { get; private set; }

        public FormMongoDBConfiguration()
        {
            // Must run first so that every control exists before any handler can touch it.
            this.InitializeComponent();
            applicationConfiguration = ApplicationConfiguration.GetInstance();
            
            this.mongoInput = new MongoInput();
        }

        private void FormMongoDBConfiguration_Load(object sender, EventArgs e)
        {
            try
            {
                LogHelper.fnLogInfo(string.Format("Fetching and applying theme, setting values of controls specific to {0}.", this.Name), null);
                // The form stays hidden while the theme is applied and the labels are re-centred,
                // then it is centred on the screen and shown again.
                this.Hide();
                theme = ThemeManager.fnGetCurrentTheme();
                ThemeManager.fnApplyTheme(theme, this);
                ThemeManager.fnSetCopyrightMessage(labelCopyright, theme.lightFont, theme.copyrightColor);
                labelTitle.Font = theme.headerFont;
                labelHelpInformation.Font = theme.lightFont;
                // Centres the title horizontally in the panel. For example, a panel 424 wide and a
                // title 154 wide give x = (424 - 154) / 2 = 135.
                labelTitle.Location = new Point((panelMain.Width - labelTitle.Width) / 2, labelTitle.Location.Y);
                labelHelpInformation.Location = new Point((panelMain.Width - labelHelpInformation.Width) / 2, labelHelpInformation.Location.Y);
                
                // If the icon file is missing, the catch logs the exception, skipping
                // CenterToScreen and Show.
                pictureBoxHoverShowPassword.Image = Image.FromFile(applicationConfiguration.strIconsPath + "Show.png");

                this.CenterToScreen();
                this.Show();
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType.ToString(),
                    MethodBase.GetCurrentMethod().Name), ex);
            }
        }

        private void FormMongoDBConfiguration_FormClosing(object sender, FormClosingEventArgs e)
        {
            LogHelper.fnLogInfo(string.Format("Exiting MODAL FORM '{0}'.", this.Name), null);
            // Both a real close and the direct call from buttonSave_Click pass UserClosing. Other
            // close reasons leave DialogResult as it is.
            if (e.CloseReason.Equals(CloseReason.UserClosing))
            {
                // Only the Install path passes the button as sender. A close from the title bar
                // passes the form, whose Name differs, so it falls to the Cancel branch unless OK
                // was already set.
                if ((sender as Control).Name.Equals("buttonInstall"))
                {
                    // When the form is shown with ShowDialog, setting DialogResult to anything but
                    // None closes it.
                    this.DialogResult = DialogResult.OK;
                }
                else if (this.DialogResult != DialogResult.OK)
                {
                    this.DialogResult = DialogResult.Cancel;
                }
            }
        }

        private void pictureBoxShowPassword_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                // While the mouse button is held on the icon, the password is shown as plain text;
                // MouseUp masks it again.
                pictureBoxHoverShowPassword.Image = Image.FromFile(applicationConfiguration.strIconsPath + "Hide.png");
                // A null PasswordChar turns masking off.
                textBoxPassword.PasswordChar = '\0';
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType.ToString(), MethodBase.GetCurrentMethod().Name), ex);
            }
        }

        private void pictureBoxShowPassword_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                pictureBoxHoverShowPassword.Image = Image.FromFile(applicationConfiguration.strIconsPath + "Show.png");
                textBoxPassword.PasswordChar = '•';
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType.ToString(), MethodBase.GetCurrentMethod().Name), ex);
            }
        }

        private void buttonClear_Click(object sender, EventArgs e)
        {
            try
            {
                // A fresh MongoInput also drops any display name derived by
                // textBoxServiceName_Leave, so buttonSave_Click derives it again.
                this.mongoInput = new MongoInput();
                // Each emptied box raises TextChanged, so Install ends up disabled. Username and
                // database are left alone because they are disabled and fixed.
                textBoxPort.Text = "";
                textBoxDataDirectoryPath.Text = "";
                textBoxLogDirectoryPath.Text = "";
                textBoxPassword.Text = "";
                textBoxServiceName.Text = "";
                textBoxPort.Focus();
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType.ToString(), MethodBase.GetCurrentMethod().Name), ex);
            }
        }

        private void textBoxPort_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Character 8 is Backspace. Any other non-digit is replaced with the null
                // character so it is not entered.
                if (!(char.IsDigit(e.KeyChar)) && (e.KeyChar != (char)8))
                {
                    e.KeyChar = '\0';
                }
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType.ToString(), MethodBase.GetCurrentMethod().Name), ex);
            }
        }

        private void textBoxPort_Leave(object sender, EventArgs e)
        {
            try
            {
                // An empty box is not checked here; it keeps Install disabled through
                // fnSaveButtonEnabler.
                if (textBoxPort.Text.Length > 0)
                {
                    // MaxLength is 5, so a numeric value is at most 99999 and always fits an int.
                    // Pasted text can skip the digit filter, so it is parsed before the upper
                    // bound of 65535 is checked.
                    int port;
                    // Also rejects pasted text that contains a sign or other characters.
                    if (!int.TryParse(textBoxPort.Text, out port))
                    {
                        MessageBox.Show("Port Number must contain digits only.", "Port Number", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        textBoxPort.Focus();
                        textBoxPort.SelectAll();
                    }
                    else if (port > 65535)
                    {
                        MessageBox.Show(string.Format("Port Number cannot be greater than 65,535.", port), "Port Number", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        textBoxPort.Focus();
                        textBoxPort.SelectAll();
                    }
                    else if (!MongoManager.GetInstance().fnIsPortAvailable("127.0.0.1", port))
                    {
                        MessageBox.Show(string.Format("Port '{0}' is already in use by some other Process. Please choose another port.", port), "Port Number", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        textBoxPort.Focus();
                        textBoxPort.SelectAll();
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType.ToString(), MethodBase.GetCurrentMethod().Name), ex);
            }
        }

        private void textBoxServiceName_Leave(object sender, EventArgs e)
        {
            try
            {
                if (textBoxServiceName.Text.Length > 0)
                {
                    // List Contains uses ordinal, case-sensitive string comparison, so a name that
                    // differs only in case from an installed service passes.
                    List<string> installedServicesList = LorraRixUtil.fnGetListOfInstalledServices();
                    // The marker check ignores case, so "my_galvolin_db" is left as is. Any other
                    // name gets "_GALVOLIN" appended before the duplicate check runs.
                    if (!textBoxServiceName.Text.ToLower().Contains("galvolin"))
                    {
                        // Appending raises TextChanged, which re-runs fnSaveButtonEnabler.
                        textBoxServiceName.Text += "_GALVOLIN";
                    }
                    // The duplicate check runs on the name after the suffix is added but before
                    // characters are replaced.
                    if (installedServicesList.Contains(textBoxServiceName.Text))
                    {
                        MessageBox.Show(string.Format("Service Name '{0}' is already in use by some other Process. Please choose another name.", textBoxServiceName.Text), "Service Name", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        textBoxServiceName.Focus();
                        textBoxServiceName.SelectAll();
                    }
                    else
                    {
                        // This runs only when the name is not taken. Spaces, then every character
                        // other than a letter, digit or underscore, become underscores. The
                        // display name maps the underscores back to spaces. For example, "My
                        // Server" becomes "My Server_GALVOLIN", then "My_Server_GALVOLIN", with
                        // display name "My Server GALVOLIN".
                        textBoxServiceName.Text = textBoxServiceName.Text.Replace(' ', '_');
                        // The pattern keeps letters, digits and underscores; for example, "a-b.c"
                        // becomes "a_b_c".
                        textBoxServiceName.Text = Regex.Replace(textBoxServiceName.Text, @"[^\w\d]", "_");
                        // buttonSave_Click keeps this value rather than deriving a new one.
                        mongoInput.strServiceDisplayName = textBoxServiceName.Text.Replace('_', ' ');
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType.ToString(), MethodBase.GetCurrentMethod().Name), ex);
            }
        }

        private void textBoxServiceName_TextChanged(object sender, EventArgs e)
        {
            // All five TextChanged handlers share this one check, so typing in any box
            // re-evaluates the Install button.
            fnSaveButtonEnabler();
        }

        private void textBoxDataDirectoryPath_TextChanged(object sender, EventArgs e)
        {
            fnSaveButtonEnabler();
        }

        private void textBoxLogDirectoryPath_TextChanged(object sender, EventArgs e)
        {
            fnSaveButtonEnabler();
        }

        private void textBoxPassword_TextChanged(object sender, EventArgs e)
        {
            fnSaveButtonEnabler();
        }

        private void textBoxPort_TextChanged(object sender, EventArgs e)
        {
            fnSaveButtonEnabler();
        }

        private void buttonOpenDataDirectoryDialog_Click(object sender, EventArgs e)
        {
            try
            {
                // Shows a folder picker; if it is cancelled, the box is left unchanged.
                using (var dialog = new CommonOpenFileDialog
                {
                    IsFolderPicker = true,
                    Title = "Select Data Folder",
                    RestoreDirectory = false,
                })
                {
                    // Process input if the user clicked OK.
                    if (dialog.ShowDialog() == CommonFileDialogResult.Ok)
                    {
                        // FileName holds the chosen folder path because IsFolderPicker is set.
                        textBoxDataDirectoryPath.Text = dialog.FileName;
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType.ToString(), MethodBase.GetCurrentMethod().Name), ex);
            }
        }

        private void buttonOpenLogDirectoryDialog_Click(object sender, EventArgs e)
        {
            try
            {
                using (var dialog = new CommonOpenFileDialog
                {
                    IsFolderPicker = true,
                    Title = "Select Log Folder",
                    RestoreDirectory = false,
                })
                {
                    // Process input if the user clicked OK.
                    if (dialog.ShowDialog() == CommonFileDialogResult.Ok)
                    {
                        // Setting the text raises TextChanged, which updates the Install button.
                        textBoxLogDirectoryPath.Text = dialog.FileName;
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType.ToString(), MethodBase.GetCurrentMethod().Name), ex);
            }
        }

        private void buttonDefaults_Click(object sender, EventArgs e)
        {
            try
            {
                // These values match the designer defaults.
                textBoxPort.Text = "27017";
                textBoxDataDirectoryPath.Text = @"C:\MongodData\server1\data";
                textBoxLogDirectoryPath.Text = @"C:\MongodData\server1\log";
                textBoxServiceName.Text = @"MongoDB_Server_GALVOLIN";
                // Clearing the display name makes buttonSave_Click derive it from the default
                // name: "MongoDB_Server_GALVOLIN" becomes "MongoDB Server GALVOLIN".
                mongoInput.strServiceDisplayName = null;
                // The empty password keeps Install disabled until a new password is typed.
                textBoxPassword.Text = "";
                textBoxPort.Focus();
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType.ToString(), MethodBase.GetCurrentMethod().Name), ex);
            }
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Null when the service name box was never left with a free name, or after Clear
                // or Defaults; the display name is then derived from the current text.
                if (mongoInput.strServiceDisplayName == null)
                {
                    mongoInput.strServiceDisplayName = textBoxServiceName.Text.Replace('_', ' ');
                }
                // Applies the same normalisation as textBoxServiceName_Leave, for text that was
                // set without leaving the box.
                String strNewServiceName = textBoxServiceName.Text.Replace(' ', '_');
                strNewServiceName = Regex.Replace(strNewServiceName, @"[^\w\d]", "_");
                mongoInput.strPortNumber = textBoxPort.Text;
                mongoInput.strServiceName = strNewServiceName;
                mongoInput.strDataDirectoryPath = textBoxDataDirectoryPath.Text;
                mongoInput.strLogDirectoryPath = textBoxLogDirectoryPath.Text;
                // Only the encrypted form of the password is stored in mongoInput.
                mongoInput.strPassword = KSecure.SymmIOS.Encrypt(textBoxPassword.Text, KSecure.Constants.IOSEXCHANGE);
                // Passes the button as sender so that the closing handler sets DialogResult to OK.
                FormMongoDBConfiguration_FormClosing(sender, new FormClosingEventArgs(CloseReason.UserClosing, false));
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType.ToString(), MethodBase.GetCurrentMethod().Name), ex);
            }
        }

        private void fnSaveButtonEnabler()
        {
            try
            {
                // Username and database are not checked because they are disabled and fixed to
                // their designer text.
                if (textBoxPort.Text.Length > 0 && textBoxDataDirectoryPath.Text.Length > 0 && textBoxLogDirectoryPath.Text.Length > 0 && textBoxPassword.Text.Length > 0 && textBoxServiceName.Text.Length>0)
                {
                    this.buttonInstall.Enabled = true;
                }
                else
                {
                    this.buttonInstall.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                // Any failure leaves Install disabled.
                buttonInstall.Enabled = false;
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType.ToString(), MethodBase.GetCurrentMethod().Name), ex);
            }
        }
    }
}
