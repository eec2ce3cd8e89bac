/*
 * Lets the user view and correct the certificate file, certificate password and per-application
 * physical paths of one QuatefenSite, then writes them back through
 * ExistingSitesManager.fnFixEndpoints. Each text box shows its Tag string as a grey placeholder,
 * and a value equal to the Tag counts as empty. The Enter, Leave and TextChanged handlers keep
 * that placeholder state and the colours in step, and every text change re-runs fnButtonEnabler to
 * enable Check, Reset and Apply. Check and Apply both rely on fnVerifyValue, which picks a rule by
 * control name. Three index-aligned lists let the resize, check and reset loops treat each row as
 * a unit.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using RenneNo.Core;
using RenneNo.Core.Logging;
using RenneNo.Core.Models;
using RenneNo.Core.Sites;
using RenneNo.Winforms.Themes;

using Microsoft.WindowsAPICodePack.Dialogs;

using KSecure;

namespace RenneNo.Winforms.Views
{
    public partial class FormFixEndpoints : Form
	{
		#region Properties
		Theme theme = null;
		/// <summary>
		/// Shared configuration instance. Its strIconsPath is where every status and show/hide icon
		/// is loaded from.
		/// </summary>
		ApplicationConfiguration applicationConfiguration = null;
		/// <summary>
		/// Site being edited. It is read to fill the boxes, to decide whether the Workspace and AD
		/// Auth rows exist, and it is passed to fnFixEndpoints on Apply.
		/// </summary>
		QuatefenSite site = null;

		/// <summary>
		/// Parallel lists indexed by row. textBoxes and pictureBoxes line up one-to-one, while
		/// buttons has no entry for the password row.
		/// </summary>
		List<TextBox> textBoxes = null;
		List<Button> buttons = null;
		List<PictureBox> pictureBoxes = null;
		#endregion

		#region Constructors
		public FormFixEndpoints( QuatefenSite site )
		{
			// The designer controls must exist before they are put into the lists below.
			InitializeComponent(  );
			this.site = site;
			applicationConfiguration = ApplicationConfiguration.GetInstance(  );
			// Row order is certificate file, password, then the six physical paths. The resize
			// loop starts at index 2 because of this order.
			textBoxes = new List<TextBox>(  )
				{
					textBoxCertificateFile,
					textBoxCertificatePassword,
					textBoxManagerPath,
					textBoxGwaPath,
					textBoxGwpHybridPath,
					textBoxHybridToolsPath,
					textBoxWorkspacePath,
					textBoxAdAuthPath,
				};
			// Without a password entry, buttons[i-1] matches textBoxes[i] for every i from 2
			// upward, so index 1 here is the Manager button.
			buttons = new List<Button>(  )
				{
					buttonOpenCertificateFileDialog,
					buttonOpenManagerPathDialog,
					buttonOpenGwaPathDialog,
					buttonOpenGwpHybridPathDialog,
					buttonOpenHybridToolsPathDialog,
					buttonOpenWorkspacePathDialog,
					buttonOpenAdAuthPathDialog,
				};
			// Same order as textBoxes, so pictureBoxes[i] is the status icon for textBoxes[i].
			pictureBoxes = new List<PictureBox>(  )
				{
					pictureBoxCertificateFile,
					pictureBoxCertificatePassword,
					pictureBoxManagerPath,
					pictureBoxGwaPath,
					pictureBoxGwpHybridPath,
					pictureBoxHybridToolsPath,
					pictureBoxWorkspacePath,
					pictureBoxAdAuthPath,
				};
		}
		#endregion

		#region FormLoad
		/// <summary>
		/// Themes the form, fills it from the site, lays out the path rows and centres the window.
		/// Any failure is only logged, so the form can still open partly set up.
		/// </summary>
		private void FormFixEndpoints_Load( object sender, EventArgs e )
		{
			try
			{
				LogHelper.fnLogInfo( $"Fetching and applying theme, setting values of controls specific to {Name}.", null );
				theme = ThemeManager.fnGetCurrentTheme(  );
				ThemeManager.fnApplyTheme( theme, this );
				ThemeManager.fnSetCopyrightMessage( labelCopyright, theme.lightFont, theme.copyrightColor );
				picQuatefenLogo.Image = theme.quatefenImage;
				labelTitle.Font = theme.headerFont;
				labelSubtitle.Font = theme.subtitleFont;

				// Plain concatenation is used here, so strIconsPath must end with a directory
				// separator for this path to resolve.
				pictureBoxHoverShowPassword.Image = Image.FromFile( applicationConfiguration.strIconsPath + "Show.png" );

				// Starts every box in placeholder grey. When fnSetValuesFromQuatefenSite then
				// writes a real path, the change goes through textBox_TextChanged, which turns
				// that box black.
				textBoxes.ForEach((t)=>{ t.ForeColor = System.Drawing.Color.LightGray; });

				labelCaution.Font = theme.lightFont;

				fnSetValuesFromQuatefenSite(  );
				// Runs the layout pass once so the path rows line up before the form is first
				// shown.
				FormFixEndpoints_Resize( sender, e );
				CenterToScreen(  );

				// Focus is sent to the group box rather than a text box, so no Enter handler
				// clears a placeholder at startup.
				groupBoxCertificate.Focus( );
			}
			catch ( Exception ex )
			{
				LogHelper.fnLogException( $"{System.Reflection.MethodInfo.GetCurrentMethod( ).DeclaringType.ToString( )}.{System.Reflection.MethodInfo.GetCurrentMethod( ).Name}", ex );
			}
		}
		#endregion
		#region PictureBox Events
		/// <summary>
		/// While the mouse is held on the eye icon, the password is shown unmasked (PasswordChar
		/// '\0') and the icon switches to Hide. Nothing happens while the box still holds its
		/// placeholder.
		/// </summary>
		private void pictureBoxHoverShowPassword_MouseDown( object sender, MouseEventArgs e )
		{
			try
			{
				if ( !textBoxCertificatePassword.Text.Equals( textBoxCertificatePassword.Tag as string ) )
				{
					pictureBoxHoverShowPassword.Image = Image.FromFile( applicationConfiguration.strIconsPath + "Hide.png" );
					textBoxCertificatePassword.PasswordChar = new char(  );
				}
			}
			catch ( Exception ex )
			{
				LogHelper.fnLogException( $"{System.Reflection.MethodInfo.GetCurrentMethod( ).DeclaringType.ToString( )}.{System.Reflection.MethodInfo.GetCurrentMethod( ).Name}", ex );
			}
		}

		/// <summary>
		/// Undoes the MouseDown reveal by restoring the '•' mask and the Show icon, with the same
		/// placeholder guard.
		/// </summary>
		private void pictureBoxHoverShowPassword_MouseUp( object sender, MouseEventArgs e )
		{
			try
			{
				if ( !textBoxCertificatePassword.Text.Equals( textBoxCertificatePassword.Tag as string ) )
				{
					pictureBoxHoverShowPassword.Image = Image.FromFile( applicationConfiguration.strIconsPath + "Show.png" );
					textBoxCertificatePassword.PasswordChar = '•';
				}
			}
			catch ( Exception ex )
			{
				LogHelper.fnLogException( $"{System.Reflection.MethodInfo.GetCurrentMethod( ).DeclaringType.ToString( )}.{System.Reflection.MethodInfo.GetCurrentMethod( ).Name}", ex );
			}
		}
		#endregion

		#region Form Events
		/// <summary>
		/// Makes each path text box as wide as the certificate file box and moves its browse button
		/// and status icon by the same amount. Example: file box 480 wide, Manager box 450, so the
		/// difference is 30. The Manager box becomes 480, and its button and icon move 30 px right.
		/// </summary>
		private void FormFixEndpoints_Resize( object sender, EventArgs e )
		{
			try
			{
				// Right-aligns the logo with the Apply button.
				picQuatefenLogo.Left = buttonApply.Right - picQuatefenLogo.Width;

				// Index 0 and 1 are the certificate rows, so only the six path rows are adjusted
				// here.
				for ( int i = 2; i < textBoxes.Count; i++ )
				{
					// Signed difference. It is negative when a path box is wider than the file
					// box, which shrinks the box and moves its button and icon left.
					int width = textBoxCertificateFile.Width - textBoxes[i].Width;

					if ( textBoxes[i].Visible )
					{
						textBoxes[i].Width += width;
					}

					if ( buttons[i-1].Visible )
					{
						buttons[i-1].Left += width;
						// The designer gives these buttons and icons a height of 244, so they are
						// reset to the certificate browse button's height.
						buttons[i-1].Height = buttonOpenCertificateFileDialog.Height;
					}

					if ( pictureBoxes[i].Visible )
					{
						pictureBoxes[i].Left += width;
						pictureBoxes[i].Height = buttonOpenCertificateFileDialog.Height;
					}
				}
			}
			catch ( Exception ex )
			{
				LogHelper.fnLogException( $"{System.Reflection.MethodInfo.GetCurrentMethod( ).DeclaringType.ToString( )}.{System.Reflection.MethodInfo.GetCurrentMethod( ).Name}", ex );
			}
		}
		#endregion
		#region TextBox Events
		/// <summary>
		/// On focus, clears a box that still shows its placeholder and turns the text black. The
		/// password box is masked only at this point, so its placeholder text stays readable.
		/// </summary>
		private void textBox_Enter( object sender, EventArgs e )
		{
			try
			{
				TextBox textBox = sender as TextBox;
				if ( textBox.Text.Equals( textBox.Tag as string ) )
				{
					textBox.ForeColor = System.Drawing.Color.Black;
					textBox.Text = string.Empty;
					if ( textBox.Name.Equals( "textBoxCertificatePassword" ) )
					{
						textBox.PasswordChar = '•';
					}
				}
			}
			catch ( Exception ex )
			{
				LogHelper.fnLogException( $"{System.Reflection.MethodInfo.GetCurrentMethod( ).DeclaringType.ToString( )}.{System.Reflection.MethodInfo.GetCurrentMethod( ).Name}", ex );
			}
		}

		/// <summary>
		/// On leaving an empty box, puts the placeholder back in grey. For the password box it also
		/// removes the mask so the placeholder is readable.
		/// </summary>
		private void textBox_Leave( object sender, EventArgs e )
		{
			try
			{
				TextBox textBox = sender as TextBox;
				if ( string.IsNullOrEmpty( textBox.Text ) )
				{
					textBox.ForeColor = System.Drawing.Color.LightGray;
					textBox.Text = textBox.Tag as string;
					if ( textBox.Name.Equals( "textBoxCertificatePassword" ) )
					{
						textBox.PasswordChar = new char(  );
					}
				}
			}
			catch ( Exception ex )
			{
				LogHelper.fnLogException( $"{System.Reflection.MethodInfo.GetCurrentMethod( ).DeclaringType.ToString( )}.{System.Reflection.MethodInfo.GetCurrentMethod( ).Name}", ex );
			}
		}
		#endregion

		#region Button Events
		/// <summary>
		/// Opens a file picker limited to *.pfx. A cancelled or failed dialog returns an empty
		/// string, and the current text is then left unchanged.
		/// </summary>
		private void buttonOpenCertificateFileDialog_Click( object sender, EventArgs e )
		{
			try
			{
				string fileName = fnOpenDialog( "Select Certificate", false, new CommonFileDialogFilter( "Certificate File", "*.pfx" ) );

				if ( !string.IsNullOrEmpty( fileName ) )
				{
					textBoxCertificateFile.Text = fileName;
				}
			}
			catch ( Exception ex )
			{
				LogHelper.fnLogException( $"{System.Reflection.MethodInfo.GetCurrentMethod( ).DeclaringType.ToString( )}.{System.Reflection.MethodInfo.GetCurrentMethod( ).Name}", ex );
			}
		}
		
		/// <summary>
		/// Each path button opens a folder picker and copies the chosen folder into its box. That
		/// triggers TextChanged, which recolours the box and re-evaluates the buttons.
		/// </summary>
		private void buttonOpenManagerPathDialog_Click( object sender, EventArgs e )
		{
			try
			{
				string path = fnOpenDialog( "Select Manager Physical Path", true, null, true );

				if ( !string.IsNullOrEmpty( path ) )
				{
					textBoxManagerPath.Text = path;
				}
			}
			catch ( Exception ex )
			{
				LogHelper.fnLogException( $"{System.Reflection.MethodInfo.GetCurrentMethod( ).DeclaringType.ToString( )}.{System.Reflection.MethodInfo.GetCurrentMethod( ).Name}", ex );
			}
		}

		private void buttonOpenGwaPathDialog_Click( object sender, EventArgs e )
		{
			try
			{
				string path = fnOpenDialog( "Select GWA Physical Path", true, null, true );

				if ( !string.IsNullOrEmpty( path ) )
				{
					textBoxGwaPath.Text = path;
				}
			}
			catch ( Exception ex )
			{
				LogHelper.fnLogException( $"{System.Reflection.MethodInfo.GetCurrentMethod( ).DeclaringType.ToString( )}.{System.Reflection.MethodInfo.GetCurrentMethod( ).Name}", ex );
			}
		}

		private void buttonOpenGwpHybridPathDialog_Click( object sender, EventArgs e )
		{
			try
			{
				string path = fnOpenDialog( "Select GWP Hybrid Physical Path", true, null, true );

				if ( !string.IsNullOrEmpty( path ) )
				{
					textBoxGwpHybridPath.Text = path;
				}
			}
			catch ( Exception ex )
			{
				LogHelper.fnLogException( $"{System.Reflection.MethodInfo.GetCurrentMethod( ).DeclaringType.ToString( )}.{System.Reflection.MethodInfo.GetCurrentMethod( ).Name}", ex );
			}
		}

		private void buttonOpenHybridToolsPathDialog_Click( object sender, EventArgs e )
		{
			try
			{
				string path = fnOpenDialog( "Select Hybrid Tools Physical Path", true, null, true );

				if ( !string.IsNullOrEmpty( path ) )
				{
					textBoxHybridToolsPath.Text = path;
				}
			}
			catch ( Exception ex )
			{
				LogHelper.fnLogException( $"{System.Reflection.MethodInfo.GetCurrentMethod( ).DeclaringType.ToString( )}.{System.Reflection.MethodInfo.GetCurrentMethod( ).Name}", ex );
			}
		}

		private void buttonOpenWorkspacePathDialog_Click( object sender, EventArgs e )
		{
			try
			{
				string path = fnOpenDialog( "Select Workspace Physical Path", true, null, true );

				if ( !string.IsNullOrEmpty( path ) )
				{
					textBoxWorkspacePath.Text = path;
				}
			}
			catch ( Exception ex )
			{
				LogHelper.fnLogException( $"{System.Reflection.MethodInfo.GetCurrentMethod( ).DeclaringType.ToString( )}.{System.Reflection.MethodInfo.GetCurrentMethod( ).Name}", ex );
			}
		}

		private void buttonOpenAdAuthPathDialog_Click( object sender, EventArgs e )
		{
			try
			{
				string path = fnOpenDialog( "Select AD Auth Physical Path", true, null, true );

				if ( !string.IsNullOrEmpty( path ) )
				{
					textBoxAdAuthPath.Text = path;
				}
			}
			catch ( Exception ex )
			{
				LogHelper.fnLogException( $"{System.Reflection.MethodInfo.GetCurrentMethod( ).DeclaringType.ToString( )}.{System.Reflection.MethodInfo.GetCurrentMethod( ).Name}", ex );
			}
		}
		#endregion

		#region TextBoxTextChanged
		/// <summary>
		/// Colour follows content: black for a real value, grey when the text equals the Tag.
		/// fnButtonEnabler then recomputes which action buttons are enabled.
		/// </summary>
		private void textBox_TextChanged( object sender, EventArgs e )
		{
			try
			{
				TextBox textBox = sender as TextBox;

				if ( !textBox.Text.Equals( textBox.Tag as string ) )
				{
					textBox.ForeColor = System.Drawing.Color.Black;
				}
				else
				{
					textBox.ForeColor = System.Drawing.Color.LightGray;
				}
				fnButtonEnabler(  );
			}
			catch ( Exception ex )
			{
				LogHelper.fnLogException( $"{System.Reflection.MethodInfo.GetCurrentMethod( ).DeclaringType.ToString( )}.{System.Reflection.MethodInfo.GetCurrentMethod( ).Name}", ex );
			}
		}
		#endregion

		/// <summary>
		/// Puts the placeholder back in every visible box and clears all status icons. Each Text
		/// change runs fnButtonEnabler, so Check, Reset and Apply end up disabled.
		/// </summary>
		private void buttonReset_Click( object sender, EventArgs e )
		{
			try
			{
				foreach (TextBox t in textBoxes)
				{
					if ( t.Visible )
					{
						t.Text = t.Tag as string;
						t.ForeColor = System.Drawing.Color.LightGray;
					}
				}
				foreach ( PictureBox p in pictureBoxes )
				{
					p.Image = null;
				}
				groupBoxCertificate.Focus(  );
				// The password box now shows its placeholder again, so the mask is removed.
				textBoxCertificatePassword.PasswordChar = new char(  );
			}
			catch ( Exception ex )
			{
				LogHelper.fnLogException( $"{System.Reflection.MethodInfo.GetCurrentMethod( ).DeclaringType.ToString( )}.{System.Reflection.MethodInfo.GetCurrentMethod( ).Name}", ex );
			}
		}

		/// <summary>
		/// Checks only the visible boxes that hold a real value, and sets each row's icon to done
		/// or error from fnVerifyValue. Rows left at their placeholder keep their previous icon.
		/// </summary>
		private void buttonCheck_Click( object sender, EventArgs e )
		{
			try
			{
				TextBox textBox = null;
				for ( int i = 0; i < textBoxes.Count; i++ )
				{
					textBox = textBoxes[i];
					if ( textBox.Visible && !string.IsNullOrEmpty( textBox.Text ) && !textBox.Text.Equals( textBox.Tag as string ) )
					{
						pictureBoxes[i].Image = Image.FromFile( applicationConfiguration.strIconsPath + "Spinner.gif" );
						if ( fnVerifyValue( textBox ) )
						{
							pictureBoxes[i].Image = Image.FromFile( Path.Combine( applicationConfiguration.strIconsPath, "Progress_Done.png" ) );
						}
						else
						{
							pictureBoxes[i].Image = Image.FromFile( Path.Combine( applicationConfiguration.strIconsPath, "Progress_Error.png" ) );
						}
					}
				}
				// Keeps the dialog open after a check.
				DialogResult = DialogResult.None;
			}
			catch ( Exception ex )
			{
				LogHelper.fnLogException( $"{System.Reflection.MethodInfo.GetCurrentMethod( ).DeclaringType.ToString( )}.{System.Reflection.MethodInfo.GetCurrentMethod( ).Name}", ex );
			}
		}

		/// <summary>
		/// After a Yes confirmation, re-verifies every field before applying. The designer sets
		/// this button's DialogResult to Cancel, so a modal form closes with Cancel unless the fix
		/// succeeds and OK is set below.
		/// </summary>
		private void buttonApply_Click( object sender, EventArgs e )
		{
			try
			{
				if ( MessageBox.Show( $"Are you sure you want to proceed to apply these settings? Applying these settings will involve stopping of the site temporarily as well as making changes to the website's configuration in IIS.{Environment.NewLine}{Environment.NewLine}Proceed only if you are sure about the values you have entered.", "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Warning ) == DialogResult.Yes )
				{
					bool bSuccess = true;

					// Short-circuits, so verification stops at the first field that fails. The
					// password check itself also reads the file box.
					if ( !fnVerifyValue( textBoxCertificateFile ) || !fnVerifyValue( textBoxCertificatePassword )
						|| !fnVerifyValue( textBoxManagerPath ) || !fnVerifyValue( textBoxGwaPath )
						|| !fnVerifyValue( textBoxGwpHybridPath ) || !fnVerifyValue( textBoxHybridToolsPath ) )
					{
						bSuccess = false;
					}

					if ( bSuccess )
					{
						// The Workspace and AD Auth paths are required only when the site has
						// those applications, matching the rows hidden in
						// fnSetValuesFromQuatefenSite.
						if ( site.siteWorkspace != null )
						{
							if ( !fnVerifyValue( textBoxWorkspacePath ) )
							{
								bSuccess = false;
							}
						}
					}

					if ( bSuccess )
					{
						if ( site.siteAdAuth != null )
						{
							if ( !fnVerifyValue( textBoxAdAuthPath ) )
							{
								bSuccess = false;
							}
						}
					}

					if ( bSuccess )
					{
						// The plain password is not set in the initializer; it is handed to
						// fnSetCertificatePassword instead.
						FixEndpoints fixEndpoints = new FixEndpoints
						{
							strCertificatePath = textBoxCertificateFile.Text,
							strManagerPath = textBoxManagerPath.Text,
							strGwaPath = textBoxGwaPath.Text,
							strGwpHybridPath = textBoxGwpHybridPath.Text,
							strHybridToolsPath = textBoxHybridToolsPath.Text,
						};
						fixEndpoints.fnSetCertificatePassword( textBoxCertificatePassword.Text );
						// Optional paths are set only for applications the site has, and are
						// otherwise left at their defaults.
						if ( site.siteWorkspace != null )
						{
							fixEndpoints.strWorkspacePath = textBoxWorkspacePath.Text;
						}
						if ( site.siteAdAuth != null )
						{
							fixEndpoints.strAdAuthPath = textBoxAdAuthPath.Text;
						}

						if ( new ExistingSitesManager().fnFixEndpoints( site, fixEndpoints ) )
						{
							MessageBox.Show( "Successfully saved new settings. Once you close this window, the corresponding tests will be automatically reperformed.", "Success", MessageBoxButtons.OK, MessageBoxIcon.Information );
							// OK tells the caller the settings were saved.
							DialogResult = DialogResult.OK;
						}
						else
						{
							MessageBox.Show( "Unable to apply new settings. Please contact Quatefen Support.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error );
						}
					}
					else
					{
						MessageBox.Show( "There are some errors in the values you have entered. Please \"Check\" them before applying.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error );
					}
				}
			}
			catch ( Exception ex )
			{
				LogHelper.fnLogException( $"{System.Reflection.MethodInfo.GetCurrentMethod( ).DeclaringType.ToString( )}.{System.Reflection.MethodInfo.GetCurrentMethod( ).Name}", ex );
			}
		}
		
		/// <summary>
		/// Writes the site name and domain into the title, then copies each non-empty physical path
		/// into its box. An empty path leaves the box on its placeholder. The Workspace and AD Auth
		/// rows are hidden entirely when the site has no such application.
		/// </summary>
		private void fnSetValuesFromQuatefenSite(  )
		{
			try
			{
				labelTitle.Text = site.strSiteName + "  -  " + site.strDomainName;

				if ( !string.IsNullOrEmpty( site.siteManager.strPhysicalPath ) )
				{
					textBoxManagerPath.Text = site.siteManager.strPhysicalPath;
				}
				
				if ( !string.IsNullOrEmpty( site.siteGWA.strPhysicalPath ) )
				{
					textBoxGwaPath.Text = site.siteGWA.strPhysicalPath;
				}

				if ( !string.IsNullOrEmpty( site.siteGWPHybrid.strPhysicalPath ) )
				{
					textBoxGwpHybridPath.Text = site.siteGWPHybrid.strPhysicalPath;
				}

				if ( !string.IsNullOrEmpty( site.siteHybridTools.strPhysicalPath ) )
				{
					textBoxHybridToolsPath.Text = site.siteHybridTools.strPhysicalPath;
				}

				if ( site.siteWorkspace == null )
				{
					labelWorkspacePath.Visible = false;
					textBoxWorkspacePath.Visible = false;
					buttonOpenWorkspacePathDialog.Visible = false;
					pictureBoxWorkspacePath.Visible = false;
				}
				else
				if ( !string.IsNullOrEmpty( site.siteWorkspace.strPhysicalPath ) )
				{
					textBoxWorkspacePath.Text = site.siteWorkspace.strPhysicalPath;
				}

				if ( site.siteAdAuth == null )
				{
					labelAdAuthPath.Visible = false;
					textBoxAdAuthPath.Visible = false;
					buttonOpenAdAuthPathDialog.Visible = false;
					pictureBoxAdAuthPath.Visible = false;
				}
				else
				if ( !string.IsNullOrEmpty( site.siteAdAuth.strPhysicalPath ) )
				{
					textBoxAdAuthPath.Text = site.siteAdAuth.strPhysicalPath;
				}
			}
			catch ( Exception ex )
			{
				LogHelper.fnLogException( $"{System.Reflection.MethodInfo.GetCurrentMethod( ).DeclaringType.ToString( )}.{System.Reflection.MethodInfo.GetCurrentMethod( ).Name}", ex );
			}
		}
		#region Helper Functions
		/// <summary>
		/// Apply needs every visible box to hold a real value, while Check and Reset need at least
		/// one. Example: only the file box filled gives Check and Reset on, Apply off.
		/// </summary>
		private void fnButtonEnabler(  )
		{
			try
			{
				bool all = true;
				bool someNotEmpty = false;
				foreach ( TextBox t in textBoxes )
				{
					if ( t.Visible )
					{
						// A value equal to the Tag is the placeholder, so it counts the same as
						// empty.
						if ( string.IsNullOrEmpty( t.Text ) || t.Text.Equals( t.Tag as string ) )
						{
							all = false;
							break;
						}
					}
				}
				buttonApply.Enabled = all;
				foreach ( TextBox t in textBoxes )
				{
					if ( t.Visible && !string.IsNullOrEmpty( t.Text ) && !t.Text.Equals( t.Tag as string ) )
					{
						someNotEmpty = true;
						break;
					}
				}

				buttonCheck.Enabled = someNotEmpty;
				buttonReset.Enabled = someNotEmpty;
			}
			catch ( Exception ex )
			{
				LogHelper.fnLogException( $"{System.Reflection.MethodInfo.GetCurrentMethod( ).DeclaringType.ToString( )}.{System.Reflection.MethodInfo.GetCurrentMethod( ).Name}", ex );
			}
		}
		/// <summary>
		/// Shows a CommonOpenFileDialog, as a folder picker when bIsDirectorySelector is set.
		/// Returns the selected file or folder, or an empty string on cancel or on any exception.
		/// </summary>
		private string fnOpenDialog( string strTitle, bool bRestoreDirectory, CommonFileDialogFilter filter = null, bool bIsDirectorySelector = false )
		{
			try
			{
				string answer = string.Empty;
				using ( var ofd = new CommonOpenFileDialog(  ) )
				{
					ofd.Title = strTitle;
					ofd.IsFolderPicker = bIsDirectorySelector;
					ofd.RestoreDirectory = bRestoreDirectory;
					if ( filter != null )
					{
						ofd.Filters.Add( filter );
					}
					// FileName is read only after OK. The using block then disposes the dialog.
					if ( ofd.ShowDialog( ) == CommonFileDialogResult.Ok )
					{
						answer = ofd.FileName;
					}
				}
				return answer;
			}
			catch (Exception ex)
			{
				LogHelper.fnLogException( $"{System.Reflection.MethodInfo.GetCurrentMethod( ).DeclaringType.ToString( )}.{System.Reflection.MethodInfo.GetCurrentMethod( ).Name}", ex );
				return string.Empty;
			}
		}

		/// <summary>
		/// Chooses a validation rule from the control's Name, so renaming a text box falls through
		/// to the default case and it always fails. Any exception also gives false.
		/// </summary>
		private bool fnVerifyValue( TextBox textBox )
		{
			try
			{
				string textBoxName = textBox.Name;
				string str = textBox.Text;
				bool isValid = false;
				switch( textBoxName )
				{
					case "textBoxCertificateFile":
						string _ = string.Empty;
						// The file must exist, end in lower-case ".pfx", and pass
						// isCertificateValid with the encrypted text from the password box. The
						// out message must also come back empty.
						isValid = File.Exists( str ) && str.EndsWith( ".pfx" ) && NewSiteManager.GetInstance( ).isCertificateValid( site.strSiteName, site.strDomainName, str, SymmIOS.Encrypt( textBoxCertificatePassword.Text, KSecure.Constants.IOSEXCHANGE ), out _ ) && string.IsNullOrEmpty( _ );
						break;
					case "textBoxCertificatePassword":
						string message = string.Empty;
						// Same certificate check from the other side: this box's text is encrypted
						// as the password and tested against the path in the file box.
						isValid = NewSiteManager.GetInstance( ).isCertificateValid( site.strSiteName, site.strDomainName, textBoxCertificateFile.Text, SymmIOS.Encrypt( str, KSecure.Constants.IOSEXCHANGE ), out message ) && string.IsNullOrEmpty( message );
						break;
					case "textBoxManagerPath":
						// Every physical path is valid if and only if the directory exists.
						isValid = Directory.Exists( str );
						break;
					case "textBoxGwaPath":
						isValid = Directory.Exists( str );
						break;
					case "textBoxGwpHybridPath":
						isValid = Directory.Exists( str );
						break;
					case "textBoxHybridToolsPath":
						isValid = Directory.Exists( str );
						break;
					case "textBoxWorkspacePath":
						isValid = Directory.Exists( str );
						break;
					case "textBoxAdAuthPath":
						isValid = Directory.Exists( str );
						break;
					default:
						isValid = false;
						break;
				}
				return isValid;
			}
			catch (Exception ex)
			{
				LogHelper.fnLogException( $"{System.Reflection.MethodInfo.GetCurrentMethod( ).DeclaringType.ToString( )}.{System.Reflection.MethodInfo.GetCurrentMethod( ).Name}", ex );
				return false;
			}
		}
		#endregion
	}
}
