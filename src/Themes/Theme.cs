/*
 * Declares the public appearance fields every screen theme exposes, and fills the ones common to
 * all themes before a subclass constructor sets its own colours, fonts and images. Failures while
 * reading the configuration or the icon file are logged, not thrown, leaving the remaining fields
 * at their defaults.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using RenneNo.Core.Logging;
using RenneNo.Core.Models;

namespace RenneNo.Winforms.Themes
{
    public abstract class Theme
    {
        public Icon icon;
        public FormStartPosition startPosition;
        public string title;
        public int buttonHeight; //single screen button height

        public Image quatefenImage;
        public Color backColor, foreColor;
        public Font regularFont, boldFont, italicFont, headerFont, subtitleFont;
        public Font smallBoldFont, lightFont;
        public Color copyrightColor;
        public Color buttonBgColor, buttonFgColor;
        public Color progressLineUndoneColor, progressLineDoneColor;
        public Image serverActiveImage, serverInactiveImage;
        public Image siteActiveImage, siteInactiveImage;
        public Image certificateImage, confirmImage, progressImage;

        protected ApplicationConfiguration applicationConfiguration;

        public Theme()
        {
            try
            {
                LogHelper.fnLogInfo("Inside Abstract class theme's constructor.");
                applicationConfiguration = ApplicationConfiguration.GetInstance();

                // The icon path is a plain concatenation, so strIconsPath must end with a
                // separator.
                this.icon = new Icon(applicationConfiguration.strIconsPath + "Icon_new.ico");
                this.startPosition = FormStartPosition.CenterScreen;
                this.title = applicationConfiguration.strProductName + " v" + Application.ProductVersion;

                this.buttonHeight = 30;
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name), ex);
            }
        }
    }
}
