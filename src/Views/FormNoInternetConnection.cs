using System;
using RenneNo.Core.Common;
using RenneNo.Winforms.Themes;
using RenneNo.Winforms.Util;
using RenneNo.Core.Logging;
using RenneNo.Core.Models;
using System.Reflection;
using System.Windows.Forms;

namespace RenneNo.Winforms.Views
{
	public partial class FormNoInternetConnection : Form
	{
		public FormNoInternetConnection()
		{
			InitializeComponent();
		}

		#region Events
		private void FormNoInternetConnection_Load(object sender, EventArgs e)
		{
			try
			{
				Theme m_currentTheme;

				//Get current theme.
				m_currentTheme = ThemeManager.fnGetCurrentTheme();

				//Apply theme.
				ThemeManager.fnApplyTheme(m_currentTheme, this);
				ThemeManager.fnSetCopyrightMessage(labelCopyright, m_currentTheme.lightFont, m_currentTheme.copyrightColor);

				//Set quatefen image.
				picQuatefenLogo.Image = m_currentTheme.quatefenImage;

				labelInformation.Font = m_currentTheme.regularFont;

				// The product name comes from the shared ApplicationConfiguration instance, so the
				// message follows the configured name.
				labelInformation.Text = string.Format("'{0}' needs an active Internet Connection to work. Please check your internet connection.", ApplicationConfiguration.GetInstance().strProductName);

				// Adjust controls.
				FormNoInternetConnection_Resize(sender, e);
			}

			catch (Exception ex)
			{
				LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType.ToString(), MethodBase.GetCurrentMethod().Name), ex);
			}
		}

		private void buttonRetry_Click(object sender, EventArgs e)
		{
			try
			{
				// The button stays disabled through the check; only the no-connection branch
				// re-enables it.
				buttonRetry.Text = "Checking...";
				buttonRetry.Enabled = false;

				//First check whether it has Internet connection
				if (GNetworking.fnCheckForInternetConnection())
				{
					//Internet connection success now copy DLLs.
					if (LorraRixSetup.fnIsApplicationRunningForFirstTime())
					{
						//Copy prerequisite.
						if (LorraRixSetup.fnCopySystemDlls())
						{
							// First run navigates to form index 0; later runs go to the background
							// server checks form.
							FormNavigator.fnNavigateToForm(this, 0, "");
						}

						else
						{
							// Thrown so the catch below logs it and exits the application; the
							// button is left disabled.
							throw new Exception("Unable to copy DLLs to System32 folder.");
						}
					}

					else
					{
						//Copy prerequisite.
						if (LorraRixSetup.fnCopySystemDlls())
						{
							FormNavigator.fnNavigateToForm(this, (int)FormNavigator.eAppForm.FormBackgroundServerChecks, "");
						}

						else
						{
							throw new Exception("Unable to copy DLLs to System32 folder.");
						}
					}
				}

				else
				{
					// Restores the button so the user can retry.
					buttonRetry.Enabled = true;
					buttonRetry.Text = "Retry";
				}

			}

			catch (Exception ex)
			{
				LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType.ToString(), MethodBase.GetCurrentMethod().Name), ex);

				Application.Exit();
			}
		}

		private void FormNoInternetConnection_Resize(object sender, EventArgs e)
		{
			try
			{
				// Right-aligns the logo with the Retry button, e.g. button Right 296 + 65 = 361,
				// minus logo width 100 gives Left 261.
				picQuatefenLogo.Left = buttonRetry.Right - picQuatefenLogo.Width;
			}

			catch (Exception ex)
			{
				LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType.ToString(), MethodBase.GetCurrentMethod().Name), ex);
			}
		}
		#endregion Events
	}
}
