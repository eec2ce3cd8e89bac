/*
 * Shows a themed information screen whose Proceed button leads to the background server checks
 * form. Load applies the current theme, logo, header font and product name, and logs any failure
 * instead of rethrowing it. Closing is handed to FormNavigator.fnHideApplication.
 */
using RenneNo.Core.Logging;
using RenneNo.Core.Models;
using RenneNo.Winforms.Themes;
using RenneNo.Winforms.Util;
using System;
using System.Reflection;
using System.Windows.Forms;

namespace RenneNo.Winforms.Views
{
    public partial class FormServerConfigurePermission : Form
    {
        public FormServerConfigurePermission()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The text of labelInformation comes from the designer resources, so only the title text
        /// is set here.
        /// </summary>
        private void FormServerConfigurePermission_Load(object sender, EventArgs e)
        {
            try
            {
                Theme currentTheme = ThemeManager.fnGetCurrentTheme();
                ThemeManager.fnApplyTheme(currentTheme, this);
                ThemeManager.fnSetCopyrightMessage(labelCopyright, currentTheme.lightFont, currentTheme.copyrightColor);

                picQuatefenLogo.Image = currentTheme.quatefenImage;
                labelTitle.Font = currentTheme.headerFont;

                labelTitle.Text = ApplicationConfiguration.GetInstance().strProductName;
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType, MethodBase.GetCurrentMethod().Name), ex);
            }
        }

        private void FormServerConfigurePermission_FormClosing(object sender, FormClosingEventArgs e)
        {
            FormNavigator.fnHideApplication(this, e, true);
        }

        /// <summary>
        /// Proceed is also the form's AcceptButton, so pressing Enter runs this same navigation; a
        /// failure is logged and the user stays on this form.
        /// </summary>
        private void buttonProceed_Click(object sender, EventArgs e)
        {
            try
            {
                FormNavigator.fnNavigateToForm(this, (int)FormNavigator.eAppForm.FormBackgroundServerChecks, "");
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException(String.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType, MethodBase.GetCurrentMethod().Name), ex);
            }
        }
    }
}
