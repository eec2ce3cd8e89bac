/*
 * Shows the opening screen. The constructor fills the information label with the message it is
 * given, and Load styles the form from the current theme and puts the product name in the title.
 * Start hands control to FormNavigator, and so does closing the window, through fnHideApplication.
 * Any exception in Load or Start is logged under the form's type and method name and not rethrown,
 * so the form stays open.
 */
using RenneNo.Core.Common;
using RenneNo.Core.Logging;
using RenneNo.Core.Models;
using RenneNo.Winforms.Themes;
using RenneNo.Winforms.Util;
using System;
using System.Reflection;
using System.Windows.Forms;

namespace RenneNo.Winforms.Views
{
    public partial class FormApplicationHomepage : Form
    {
        /// <summary>
        /// The first screen: shows the message it is given and a Start button.
        /// </summary>
        public FormApplicationHomepage(string strMessage)
        {
            InitializeComponent();
            // This must come after InitializeComponent, which creates the label.
            labelInformation.Text = strMessage;
        }

        private void FormApplicationHomepage_Load(object sender, EventArgs e)
        {
            try
            {
                Theme currentTheme = ThemeManager.fnGetCurrentTheme();
                ThemeManager.fnApplyTheme(currentTheme, this);
                ThemeManager.fnSetCopyrightMessage(labelCopyright, currentTheme.lightFont, currentTheme.copyrightColor);

                picQuatefenLogo.Image = currentTheme.quatefenImage;
                labelTitle.Font = currentTheme.headerFont;

                // The designer leaves the title empty and auto-sized, so the label only takes up
                // space once this text is set.
                labelTitle.Text = ApplicationConfiguration.GetInstance().strProductName;
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType, MethodBase.GetCurrentMethod().Name), ex);
            }
        }

        private void FormApplicationHomepage_FormClosing(object sender, FormClosingEventArgs e)
        {
            FormNavigator.fnHideApplication(this, e, true);
        }

        /// <summary>
        /// The first run asks for permission first; later runs go straight to the background checks.
        /// </summary>
        private void buttonStart_Click(object sender, EventArgs e)
        {
            try
            {
                // A true result from fnIsApplicationRunningForFirstTime leads to form ID 2, and
                // any other result to FormBackgroundServerChecks. The empty string goes to
                // FormNavigator as its third argument.
                FormNavigator.fnNavigateToForm(this, LorraRixSetup.fnIsApplicationRunningForFirstTime() ? 2 : (int)FormNavigator.eAppForm.FormBackgroundServerChecks, "");
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType, MethodBase.GetCurrentMethod().Name), ex);
            }
        }
    }
}
