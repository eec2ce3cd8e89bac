/*
 * Shows the third wizard step: a read-only summary of the NewSiteConfiguration handed to the
 * constructor, with links back to earlier steps and on to the progress step. Load applies the
 * theme and sets the step strip images: two steps done, this one active, progress inactive. It
 * then bolds the title labels, fills the value labels, and lays everything out by calling the
 * Resize handler once. Every navigation handler passes the same configuration object to
 * FormNavigator along with a Form_Name value. Load, Resize, label formatting and value display
 * each log and swallow exceptions, so a failure leaves the form partly filled rather than closing
 * it.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using RenneNo.Core.Common;
using RenneNo.Core.Logging;
using RenneNo.Core.Models;
using RenneNo.Core.Sites;
using RenneNo.Winforms.Themes;
using RenneNo.Winforms.Util;
using System.Reflection;



namespace RenneNo.Winforms.Views
{
    public partial class FormAddNewSite_Confirm : Form
    {
        /// <summary>
        /// Assigned in Load; fnFormatLabels and the runtime-created labels in fnDisplayValues read
        /// theme.boldFont, so both must run after this is set.
        /// </summary>
        Theme theme;
        /// <summary>
        /// Supplies strIconsPath, the folder the step status images are loaded from in Load.
        /// </summary>
        ApplicationConfiguration applicationConfiguration;
        NewSiteConfiguration newSiteConfiguration;
        NewSiteManager newSiteManager;
        GEmailManager emailManager;

        /// <summary>
        /// InitializeComponent must run first so that the designer controls exist before Load fills
        /// them; the configuration reference is kept only to display it and to forward it on
        /// navigation.
        /// </summary>
        public FormAddNewSite_Confirm(NewSiteConfiguration newSiteConfiguration)
        {
            InitializeComponent();
            this.applicationConfiguration = ApplicationConfiguration.GetInstance();
            this.newSiteManager = NewSiteManager.GetInstance();
            this.emailManager = GEmailManager.GetInstance();
            this.newSiteConfiguration = newSiteConfiguration;
        }

        private void FormAddNewSite_Load(object sender, EventArgs e)
        {
            try
            {
                LogHelper.fnLogInfo(string.Format("Fetching and applying theme, setting values of controls specific to {0}.", this.Name));

                theme = ThemeManager.fnGetCurrentTheme();
                ThemeManager.fnApplyTheme(theme, this);
                ThemeManager.fnSetCopyrightMessage(labelCopyright, theme.lightFont, theme.copyrightColor);

                picQuatefenLogo.Image = theme.quatefenImage;

                labelTitle.Font = theme.headerFont;
                // The designer sets Text to " FormAddNewSite - Confirm", so the caption becomes "
                // FormAddNewSite - Confirm - Add New Site"; appending relies on Load running once
                // per instance.
                this.Text = Text + " - Add New Site";

                pictureHoverConfigureSiteIcon.Image = theme.siteInactiveImage;
                pictureHoverCertificateIcon.Image = theme.certificateImage;
                pictureConfirmIcon.Image = theme.confirmImage;
                pictureHoverProgressIcon.Image = theme.progressImage;
                // Image.FromFile throws if the file is missing under strIconsPath. The catch then
                // skips everything after it: progress lines, label formatting, values and layout.
                pictureHoverConfigureSiteStatus.Image = Image.FromFile(Path.Combine(applicationConfiguration.strIconsPath, "Progress_Done.png"));
                pictureHoverCertificateStatus.Image = Image.FromFile(Path.Combine(applicationConfiguration.strIconsPath, "Progress_Done.png"));
                pictureConfirmStatus.Image = Image.FromFile(Path.Combine(applicationConfiguration.strIconsPath, "Progress_Active.png"));
                pictureHoverProgressStatus.Image = Image.FromFile(Path.Combine(applicationConfiguration.strIconsPath, "Progress_Inactive.png"));
                panelProgressLine_1.BackColor = theme.progressLineDoneColor;
                panelProgressLine_2.BackColor = theme.progressLineDoneColor;
                panelProgressLine_3.BackColor = theme.progressLineUndoneColor;

                // Formatting runs before values are displayed, so it bolds only the designer's
                // title labels; the email labels added later set their own bold font.
                fnFormatLabels();
                fnDisplayValues();
                
                labelConfirm.Font = theme.boldFont;

                // Invoked directly so the centring and button alignment apply at the initial size,
                // before the form is centred on screen.
                FormAddNewSite_Resize(sender, e);
                CenterToScreen();
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType.ToString(), MethodBase.GetCurrentMethod().Name), ex);
            }
        }

        /// <summary>
        /// Recomputes layout from the current panel sizes; integer division is used throughout.
        /// Example at the designer size: panelInput 734x328 gives panelInputCenter 659x253 at left
        /// 37, top 37.
        /// </summary>
        private void FormAddNewSite_Resize(object sender, EventArgs e)
        {
            try
            {
                labelTitle.Top = (panelHeader.Height - labelTitle.Height) /2;
                labelTitle.Left = (panelHeader.Width - labelTitle.Width) /2;

                // The 75-pixel inset leaves 37 on one side and 38 on the other, because 75/2
                // truncates to 37. Labels below the reduced height are reached through the panel's
                // AutoScroll.
                panelInputCenter.Width = panelInput.Width - 75;
                panelInputCenter.Left = (panelInput.Width - panelInputCenter.Width) / 2;
                panelInputCenter.Height = panelInput.Height - 75;
                panelInputCenter.Top = (panelInput.Height - panelInputCenter.Height) / 2;

                // Buttons hang off the summary box's right edge. With Right = 37+659 = 696:
                // Next.Left = 621, Back.Left = 621-75-5 = 541, Cancel.Left = 541-75-35 = 431,
                // leaving a wider gap before Cancel.
                buttonNext.Left = panelInputCenter.Right - buttonNext.Width;
                buttonBack.Left = buttonNext.Left - buttonBack.Width - 5;
                buttonCancel.Left = buttonBack.Left - buttonCancel.Width - 35;
  
                // Right-aligns the logo with the Next button so the footer lines up with the
                // summary box.
                picQuatefenLogo.Left = buttonNext.Right - picQuatefenLogo.Width;
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType.ToString(), MethodBase.GetCurrentMethod().Name), ex);
            }
        }

        /// <summary>
        /// Closing by any route and the Cancel button both go through the same fnCloseModalForm
        /// call with the same arguments.
        /// </summary>
        private void FormAddNewSite_FormClosing(object sender, FormClosingEventArgs e)
        {
            FormNavigator.fnCloseModalForm(this, true);
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            FormNavigator.fnCloseModalForm(this, true);
        }

        /// <summary>
        /// Wired to the Configure Site icon, status image and label in the step strip; it returns
        /// to that step with the same configuration object.
        /// </summary>
        private void configureProgressUI_Cick(object sender, EventArgs e)
        {
            FormNavigator.fnNavigateToForm(this, (int)Form_Name.Add_Site_Configure, newSiteConfiguration);
        }

        /// <summary>
        /// Used by the Back button and by the certificate step's icon, status image and label, so
        /// Back always returns to the certificate step.
        /// </summary>
        private void certificateUI_Clicked(object sender, EventArgs e)
        {
            FormNavigator.fnNavigateToForm(this, (int)Form_Name.Add_Site_Certificate, newSiteConfiguration);
        }

        /// <summary>
        /// Shared by the Next button and by the Progress icon, status image and label in the step
        /// strip.
        /// </summary>
        private void buttonNext_Click(object sender, EventArgs e)
        {
            FormNavigator.fnNavigateToForm(this, (int)Form_Name.Add_Site_Progress, newSiteConfiguration);
        }

        /// <summary>
        /// Only direct children of panelInputCenter are scanned. The Name test is case-sensitive,
        /// so "labelSiteNameTitle" matches while "labelSiteNameValue" does not.
        /// </summary>
        private void fnFormatLabels()
        {
            try 
            {
                foreach (Control control in panelInputCenter.Controls)
                {
                    if (control.Name.Contains("label") && control.Name.Contains("Title"))
                    {
                        control.Font = theme.boldFont;
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType.ToString(), MethodBase.GetCurrentMethod().Name), ex);
            }
        }

        /// <summary>
        /// Fills each value label from the configuration. A null or invalid field throws into the
        /// catch, which leaves every later label in this method unset.
        /// </summary>
        private void fnDisplayValues()
        {
            try
            {
                labelSiteNameValue.Text = newSiteConfiguration.strSiteName;
                labelDomainNameValue.Text = newSiteConfiguration.strDomainName;
                // Every host entry carries the one shared iPort. For example, a manager name
                // "host" with iPort 8080 shows as "host:8080".
                labelManagerValue.Text = newSiteConfiguration.strManagerName + ":" + newSiteConfiguration.iPort.ToString();
                labelGWAValue.Text = newSiteConfiguration.strGWAName + ":" + newSiteConfiguration.iPort.ToString();
                labelGWPHybridValue.Text = newSiteConfiguration.strGWPHybridName + ":" + newSiteConfiguration.iPort.ToString();
                labelHybridToolsValue.Text = newSiteConfiguration.strHybridToolsName + ":" + newSiteConfiguration.iPort.ToString();

                // A null or empty workspace shows "Not Applicable." rather than a bare ":port".
                if (!string.IsNullOrEmpty(newSiteConfiguration.strWorkspaceName))
                {
                    labelWorkspaceValue.Text = newSiteConfiguration.strWorkspaceName + ":" + newSiteConfiguration.iPort.ToString();
                }
                else
                {
                    labelWorkspaceValue.Text = "Not Applicable.";
                }
                
                if (!string.IsNullOrEmpty(newSiteConfiguration.strAdAuthName))
                {
                    labelAdAuthValue.Text = newSiteConfiguration.strAdAuthName + ":" + newSiteConfiguration.iPort.ToString();
                }
                else
                {
                    labelAdAuthValue.Text = "Not Applicable.";
                }

                // Both folders are derived from the lower-cased site name, so "SiteA" gives
                // C:\appliancefolder\sitea. A null site name throws here and skips the certificate
                // and email sections.
                labelSiteFolderApplianceValue.Text = @"C:\appliancefolder\" + newSiteConfiguration.strSiteName.ToLower();
                labelSiteFolderIISValue.Text = @"C:\inetpub\VirtualHosts\" + newSiteConfiguration.strSiteName.ToLower();

                if (newSiteConfiguration.certificate != null)
                {
                    // The short date follows the current culture's format. Path.GetFileName below
                    // keeps only the text after the last path separator in FriendlyName.
                    string strExpiryDate = newSiteConfiguration.certificate.NotAfter.ToShortDateString();
                    if (!string.IsNullOrEmpty(strExpiryDate))
                        labelCertificateValue.Text = string.Format("Valid certificate '{0}' with an expiration date of {1}.", Path.GetFileName(newSiteConfiguration.certificate.FriendlyName), strExpiryDate);
                }
                else
                {
                    // A null certificate is treated as deferred rather than as an error.
                    labelCertificateValue.Text = "To be configured later.";
                }

                //Different email server cases
                if (newSiteConfiguration.iEmailServerType == 0)
                {
                    //exchange
                    labelEmailServerTypeValue.Text = "Exchange";
                    // The vertical gap between the IIS row and the email row is reused for every
                    // added row. With the designer sizes this is 354 - (323+13) = 18, so the first
                    // added title sits at 367 + 18 = 385.
                    int separationDistance = labelEmailServerTypeTitle.Top - labelSiteFolderIISTitle.Bottom;
                    // These labels are created after fnFormatLabels has run, so each title sets
                    // theme.boldFont itself; value labels stay in the default font.
                    Label labelExchangeURLTitle = new Label { AutoSize = true, Name = "labelExchangeURLTitle", Text = "Exchange URL:", Font = theme.boldFont,
                        Location = new Point { X = labelEmailServerTypeTitle.Left, Y = labelEmailServerTypeTitle.Bottom + separationDistance } };
                    panelInputCenter.Controls.Add(labelExchangeURLTitle);
                    // Each value label is positioned from the previous value label rather than
                    // from its title. Rows stay level only while the title and value labels have
                    // equal heights.
                    Label labelExchangeURLValue = new Label { AutoSize = true, Name = "labelExchangeURLValue", Text = newSiteConfiguration.strExchangeURL,
                        Location = new Point { X = labelEmailServerTypeValue.Left, Y = labelEmailServerTypeValue.Bottom + separationDistance } };
                    panelInputCenter.Controls.Add(labelExchangeURLValue);
                    Label labelExchangeUserTitle = new Label { AutoSize = true, Name = "labelExchangeUserTitle", Text = "Exchange User:", Font = theme.boldFont,
                        Location = new Point { X = labelEmailServerTypeTitle.Left, Y = labelExchangeURLTitle.Bottom + separationDistance } };
                    panelInputCenter.Controls.Add(labelExchangeUserTitle);
                    Label labelExchangeUserValue = new Label { AutoSize = true, Name = "labelExchangeUserValue", Text = newSiteConfiguration.strExchangeUser,
                        Location = new Point { X = labelEmailServerTypeValue.Left, Y = labelExchangeURLValue.Bottom + separationDistance } };
                    panelInputCenter.Controls.Add(labelExchangeUserValue);

                }
                else if (newSiteConfiguration.iEmailServerType == 1)
                {
                    //SMTP
                    labelEmailServerTypeValue.Text = "SMTP";
                    // The SMTP branch chains six title/value rows downward using the same gap rule
                    // as the Exchange branch.
                    int separationDistance = labelEmailServerTypeTitle.Top - labelSiteFolderIISTitle.Bottom;
                    Label labelSMTPServerTitle = new Label {AutoSize = true, Name = "labelSMTPServerTitle", Text = "SMTP Server:", Font = theme.boldFont,
                        Location = new Point { X = labelEmailServerTypeTitle.Left, Y = labelEmailServerTypeTitle.Bottom + separationDistance } };
                    panelInputCenter.Controls.Add(labelSMTPServerTitle);
                    Label labelSMTPServerValue = new Label { AutoSize = true, Name = "labelSMTPServerValue", Text = newSiteConfiguration.strSMTPServer,
                        Location = new Point { X = labelEmailServerTypeValue.Left, Y = labelEmailServerTypeValue.Bottom + separationDistance } };
                    panelInputCenter.Controls.Add(labelSMTPServerValue);
                    Label labelSMTPPortTitle = new Label {AutoSize = true, Name = "labelSMTPPortTitle", Text = "SMTP Port:", Font = theme.boldFont,
                        Location = new Point { X = labelEmailServerTypeTitle.Left, Y = labelSMTPServerTitle.Bottom + separationDistance } };
                    panelInputCenter.Controls.Add(labelSMTPPortTitle);
                    // The port and the secured flag are turned into text here: the port with
                    // ToString and the flag as "Yes" or "No".
                    Label labelSMTPPortValue = new Label { AutoSize = true, Name = "labelSMTPPortValue", Text = newSiteConfiguration.iSMTPPort.ToString(),
                        Location = new Point { X = labelEmailServerTypeValue.Left, Y = labelSMTPServerValue.Bottom + separationDistance } };
                    panelInputCenter.Controls.Add(labelSMTPPortValue);
                    Label labelSMTPSecuredTitle = new Label {AutoSize = true, Name = "labelSMTPSecuredTitle", Text = "Is SMTP Secured:", Font = theme.boldFont,
                        Location = new Point { X = labelEmailServerTypeTitle.Left, Y = labelSMTPPortTitle.Bottom + separationDistance } };
                    panelInputCenter.Controls.Add(labelSMTPSecuredTitle);
                    Label labelSMTPSecuredValue = new Label { AutoSize = true, Name = "labelSMTPSecuredValue", Text = newSiteConfiguration.bSMTPIsSecured ? "Yes" : "No",
                        Location = new Point { X = labelEmailServerTypeValue.Left, Y = labelSMTPPortValue.Bottom + separationDistance } };
                    panelInputCenter.Controls.Add(labelSMTPSecuredValue);
                    Label labelSMTPLoginIDTitle = new Label {AutoSize = true, Name = "labelSMTPLoginIDTitle", Text = "SMTP Login ID :", Font = theme.boldFont,
                        Location = new Point { X = labelEmailServerTypeTitle.Left, Y = labelSMTPSecuredTitle.Bottom + separationDistance } };
                    panelInputCenter.Controls.Add(labelSMTPLoginIDTitle);
                    Label labelSMTPLoginIDValue = new Label { AutoSize = true, Name = "labelSMTPLoginIDValue", Text = newSiteConfiguration.strSMTPLoginID,
                        Location = new Point { X = labelEmailServerTypeValue.Left, Y = labelSMTPSecuredValue.Bottom + separationDistance } };
                    panelInputCenter.Controls.Add(labelSMTPLoginIDValue);
                    Label labelSMTPMailFromTitle = new Label {AutoSize = true, Name = "labelSMTPMailFromTitle", Text = "SMTP Mail From:", Font = theme.boldFont,
                        Location = new Point { X = labelEmailServerTypeTitle.Left, Y = labelSMTPLoginIDTitle.Bottom + separationDistance } };
                    panelInputCenter.Controls.Add(labelSMTPMailFromTitle);
                    Label labelSMTPMailFromValue = new Label { AutoSize = true, Name = "labelSMTPMailFromValue", Text = newSiteConfiguration.strSMTPMailFrom,
                        Location = new Point { X = labelEmailServerTypeValue.Left, Y = labelSMTPLoginIDValue.Bottom + separationDistance } };
                    panelInputCenter.Controls.Add(labelSMTPMailFromValue);
                    // This title spans two lines, so it is taller than the rows above it.
                    Label labelSMTPMailFromDisplayNameTitle = new Label {AutoSize = true, Name = "labelSMTPMailFromDisplayNameTitle", Text = "SMTP Mail From" + Environment.NewLine + "Display Name:", Font = theme.boldFont,
                        Location = new Point { X = labelEmailServerTypeTitle.Left, Y = labelSMTPMailFromTitle.Bottom + separationDistance } };
                    panelInputCenter.Controls.Add(labelSMTPMailFromDisplayNameTitle);
                    Label labelSMTPMailFromDisplayNameValue = new Label { AutoSize = true, Name = "labelSMTPMailFromDisplayNameValue", Text = newSiteConfiguration.strSMTPMailFromDisplayName };
                    // Aligns the value's bottom with the two-line title's bottom, so the value
                    // sits beside "Display Name:" rather than beside the first line.
                    labelSMTPMailFromDisplayNameValue.Location = new Point { X = labelEmailServerTypeValue.Left, Y = labelSMTPMailFromDisplayNameTitle.Bottom - labelSMTPMailFromDisplayNameValue.Height };
                    panelInputCenter.Controls.Add(labelSMTPMailFromDisplayNameValue);
                }
                else
                {
                    // Any email server type other than 0 or 1 adds no detail rows.
                    labelEmailServerTypeValue.Text = "To be configured later.";
                }
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType.ToString(), MethodBase.GetCurrentMethod().Name), ex);
            }
        }
    }
}
