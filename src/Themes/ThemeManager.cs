namespace RenneNo.Winforms.Themes {
    using RenneNo.Core.Common;
    using RenneNo.Core.Logging;
    using RenneNo.Core.Models;
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Drawing;
    using System.Linq;
    using System.Reflection;
    using System.Windows.Forms;

    /// <summary>
    /// Helper class that deals with applying themes throughout the application. 
    /// Supports Default as of now
    /// 
    /// Note: app.config property 'strCurrentTheme' decides which theme to apply
    /// </summary>
    public static class ThemeManager {
        #region Private Variables
        /// <summary>
        /// The configuration object is fetched once, when the class is first used.
        /// fnGetCurrentTheme reads strCurrentTheme from it and fnGetCopyrightMessage reads
        /// strCopyrightText from it.
        /// </summary>
        private static ApplicationConfiguration applicationConfiguration = ApplicationConfiguration.GetInstance();
        #endregion
        #region Public Methods

        /// <summary>
        /// This function decides and returns theme depending on the current theme 
        /// </summary>
        /// <returns><see cref="Theme"/> Returns the <see cref="Theme"/> object based on the current theme </returns>
        public static Theme fnGetCurrentTheme() {
            try {
                // StackFrame(1) is the caller's frame, so the log names the type that asked for
                // the theme rather than ThemeManager itself.
                LogHelper.fnLogInfo(string.Format("Getting the current theme from app.config for {0}.", new StackFrame(1).GetMethod().DeclaringType.ToString()));
                string currentApplicationTheme = applicationConfiguration.strCurrentTheme;
                if (!string.IsNullOrEmpty(currentApplicationTheme)) {
                    Theme theme;
                    // Matching is case-insensitive, so "Default" or "DEFAULT" in configuration
                    // both select Default.GetTheme(). Any other name leaves theme null, and that
                    // null is still logged as a success and returned.
                    switch(currentApplicationTheme.ToLower()) {
                        case "default":
                            theme = Default.GetTheme();
                            break;
                        default:
                            theme = null;
                            break;
                    }
                    LogHelper.fnLogInfo("Successfully fetched current theme from Application Configuration Object.", theme);
                    return theme;
                }
                else {
                    // A null or empty theme name is routed through the catch block below, so the
                    // caller receives null and the failure is logged.
                    throw new Exception();
                }
            }
            catch (Exception ex) {
                LogHelper.fnLogException($"{MethodBase.GetCurrentMethod().DeclaringType.ToString()}.{MethodBase.GetCurrentMethod().Name}", ex);
                return null;
            }
        }

        /// <summary>
        /// Function to apply theme to specific object ( mostly for WinForms ) 
        /// </summary>
        /// <param name="themeToApply"><see cref="Theme"/> Theme to be applied over form </param>
        /// <param name="form"><see cref="Form"/> Windows Form object</param>
        public static void fnApplyTheme(Theme themeToApply, Form form) {
            try {
                // Form-level properties are set before any child control is touched. If a later
                // step throws, the catch leaves whatever was already applied in place.
                LogHelper.fnLogInfo(string.Format("Applying theme for {0}.", new StackFrame(1).GetMethod().DeclaringType.ToString()));
                // Setting form icon
                form.Icon = themeToApply.icon;

                // Setting form backcolor
                form.BackColor = themeToApply.backColor;

                // Setting form forecolor
                form.ForeColor = themeToApply.foreColor;

                // Setting form font
                form.Font = themeToApply.regularFont;

                // Setting form title
                form.Text = themeToApply.title;

                // Setiing all buttons
                // Declaring a Form contained required Typed Control
                if (form.Controls.Count > 0) {
                    // Only the subtree of form.Controls[0] is searched, so controls sitting
                    // directly on the form at later indexes are not themed. The type match in
                    // fnGetAllControls is exact, so a class derived from Button is not picked up.
                    List<Type> buttonTypes = new List<Type> { typeof(Button) };
                    List<Control> ButttonControls = form.Controls[0].fnGetAllControls(buttonTypes);
                    if (ButttonControls.Count > 0) {
                        foreach (Control control in ButttonControls) {
                            Button button = control as Button;    
                            button.BackColor = themeToApply.buttonBgColor;
                            button.ForeColor = themeToApply.buttonFgColor;
                            // Buttons whose name contains "Dialog" (case-sensitive) are made five
                            // pixels shorter. With a buttonHeight of 40, a dialog button gets 35
                            // and every other button gets 40.
                            if (!button.Name.Contains("Dialog")) {
                                button.Height = themeToApply.buttonHeight;
                            }
                            else {
                                button.Height = themeToApply.buttonHeight - 5;
                            }
                            button.TabStop = false;
                            button.FlatStyle = FlatStyle.Flat;
                            button.FlatAppearance.BorderSize = 0;
                            // Alpha 0 makes the flat border fully transparent, in addition to the
                            // zero border size.
                            button.FlatAppearance.BorderColor = Color.FromArgb(0, 255, 255, 255);
                            // Hover and pressed colors are fixed here rather than taken from the
                            // Theme, so they stay the same whatever theme is applied.
                            button.FlatAppearance.MouseOverBackColor = ColorTranslator.FromHtml("#B52E2E");
                            button.FlatAppearance.MouseDownBackColor = ColorTranslator.FromHtml("#912525");
                            // The cursor is chosen on each entry rather than once, so a button
                            // enabled or disabled after theming still shows Hand or No to match
                            // its current state. The MouseLeave handler below restores the default
                            // cursor.
                            button.MouseEnter += (s, e) => {
                                Button localButton = s as Button;
                                if (localButton.Enabled) {
                                    localButton.Cursor = Cursors.Hand;
                                }
                                else {
                                    localButton.Cursor = Cursors.No;
                                }
                            };
                            control.MouseLeave += (s, e) => {
                                (s as Button).Cursor = Cursors.Default;
                            };
                        }
                    }

                    // Setting image for the logo on Image Form
                    List<Type> pictureboxControl = new List<Type> { typeof(PictureBox) };
                    List<Control> imageControls = form.Controls[0].fnGetAllControls(pictureboxControl);
                    if(imageControls.Count > 0) {
                        foreach(Control control in imageControls) {
                            // Names are lowercased first, so picture box matching is
                            // case-insensitive, unlike the label name check further down.
                            string imageName = control.Name.ToLower();
                            // Only the picture box with exactly this name gets a click handler.
                            // The handler starts a shell process through LorraRixUtil.fnRunProcess
                            // to open a web page, in addition to the hand cursor on hover.
                            if (imageName.Equals("picquatefenlogo")) {
                                control.MouseEnter += (s, e) => {
                                    (s as PictureBox).Cursor = Cursors.Hand;
                                };
                                control.MouseLeave += (s, e) => {
                                    (s as PictureBox).Cursor = Cursors.Default;
                                };
                                control.Click += (s, e) => {
                                    LorraRixUtil.fnRunProcess("cmd", @"/c start https://www.vendor.example", @".\");
                                };
                            }
                            else if (imageName.Contains("hover")) {
                                control.MouseEnter += (s, e) => {
                                    (s as PictureBox).Cursor = Cursors.Hand;
                                };
                                control.MouseLeave += (s, e) => {
                                    (s as PictureBox).Cursor = Cursors.Default;
                                };
                            }
                        }
                    }

                    // Adding handler to all the label controls that have the word "Hover" in their name
                    List<Type> labelTypes = new List<Type> { typeof(Label) };
                    List<Control> labelControls = form.Controls[0].fnGetAllControls(labelTypes);
                    if (labelControls.Count > 0) {
                        foreach (Control control in labelControls) {
                            // Here "Hover" is matched case-sensitively, and the one label named
                            // exactly labelExpColHeader is included as well.
                            if (control.Name.Contains("Hover") || control.Name.Equals("labelExpColHeader")) {
                                control.MouseEnter += (s, e) => {
                                    Label localLabel = s as Label;
                                    localLabel.Cursor = Cursors.Hand;
                                    // Bold is checked so that the underline is added without
                                    // losing the bold weight. new Font(font, style) keeps family
                                    // and size and replaces the style with the given flags.
                                    if (localLabel.Font.Bold) {
                                        localLabel.Font = new Font(localLabel.Font, FontStyle.Bold | FontStyle.Underline);
                                    }
                                    else {
                                        localLabel.Font = new Font(localLabel.Font, FontStyle.Underline);
                                    }
                                };
                                control.MouseLeave += (s, e) => {
                                    Label localLabel = s as Label;
                                    localLabel.Cursor = Cursors.Default;
                                    // Leaving rebuilds the font with just Bold or Regular, which
                                    // removes the underline that was added on entry.
                                    if (localLabel.Font.Bold) {
                                        localLabel.Font = new Font(localLabel.Font, FontStyle.Bold);
                                    }
                                    else {
                                        localLabel.Font = new Font(localLabel.Font, FontStyle.Regular);
                                    }
                                };
                            }
                        }
                    }
                }
            }
            catch (Exception ex) {
                // Exceptions from any step end theming for this call, with only this log entry.
                // This includes those raised when a null theme from fnGetCurrentTheme is passed
                // in.
                LogHelper.fnLogException($"{MethodBase.GetCurrentMethod().DeclaringType.ToString()}.{MethodBase.GetCurrentMethod().Name}", ex);
            }
        }

        /// <summary>
        /// Function to set copyright message in the tool
        /// </summary>
        /// <param name="labelCopyright"></param>
        /// <param name="copyrightFont"></param>
        /// <param name="copyrightColor"></param>
        public static void fnSetCopyrightMessage(ToolStripStatusLabel labelCopyright, Font copyrightFont, Color copyrightColor) {
            try {
                LogHelper.fnLogInfo("Setting copyright message.");
                labelCopyright.Font = copyrightFont;
                labelCopyright.ForeColor = copyrightColor;
                // Font and color come from the caller rather than from a Theme. The text comes
                // from fnGetCopyrightMessage, which returns an empty string when formatting fails,
                // and the label is then blank.
                labelCopyright.Text = fnGetCopyrightMessage();
            }
            catch (Exception ex) {
                LogHelper.fnLogException($"{MethodBase.GetCurrentMethod().DeclaringType.ToString()}.{MethodBase.GetCurrentMethod().Name}", ex);
            }
        }
        #endregion
        #region Private functions
        /// <summary>
        /// Fucntion to get copyright text
        /// </summary>
        /// <returns></returns>
        private static string fnGetCopyrightMessage() {
            try {
                string copyrightMessage = string.Empty;
                // strCopyrightText is expected to hold a {0} placeholder. After the starting year
                // it receives a range of the form start-current. During the starting year itself
                // it receives that single year.
                if (DateTime.Now.Year > 2019) {
                    copyrightMessage = string.Format(applicationConfiguration.strCopyrightText, $"2019-{DateTime.Now.Year}");
                }
                else {
                    copyrightMessage = string.Format(applicationConfiguration.strCopyrightText, $"2019");
                }
                return copyrightMessage;
            }
            catch (Exception ex) {
                // A null template, or a template with a placeholder index above {0}, makes
                // string.Format throw. The empty string returned here then becomes the label text.
                LogHelper.fnLogException($"{MethodBase.GetCurrentMethod().DeclaringType.ToString()}.{MethodBase.GetCurrentMethod().Name}", ex);
                return string.Empty;
            }
        }
        /// <summary>
        /// This function gets all the controls in the specific Form
        /// </summary>
        /// <param name="control"></param>
        /// <param name="filteringTypes"></param>
        /// <returns></returns>
        private static List<Control> fnGetAllControls(this Control control, IEnumerable<Type> filteringTypes) {
            try {
                // The method first recurses into every child, then appends the direct children.
                // Finally it keeps only controls whose runtime type equals one of filteringTypes.
                // Descendants therefore come before their parents in the result, and the starting
                // control itself is never included. For a panel holding Button A and a GroupBox
                // containing Button B, filtering on Button returns B, then A.
                var controls = control.Controls.Cast<Control>();
                return controls.SelectMany(ctrl => ctrl.fnGetAllControls(filteringTypes)).Concat(controls).Where(ctl => filteringTypes.Any(t => ctl.GetType() == t)).ToList();
            }
            catch (Exception ex) {
                LogHelper.fnLogException($"{MethodBase.GetCurrentMethod().DeclaringType.ToString()}.{MethodBase.GetCurrentMethod().Name}", ex);
                // On failure this returns null rather than an empty list.
                return null;
            }
        }
        #endregion
    }
}
