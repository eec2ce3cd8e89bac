/*
 * Builds the single white-and-black theme that screens read their colours, fonts and images from.
 * It is created lazily on the first GetTheme call and then shared. The base Theme constructor runs
 * first and fills the window icon, title, start position and button height. This constructor then
 * adds colours, seven fonts from one bundled font file, and seven images loaded from the icons
 * folder. Any exception during loading is logged and swallowed, so fields not yet assigned when it
 * occurs stay null or at their default value.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using RenneNo.Core.Logging;
using RenneNo.Core.Models;
using System.Drawing.Text;
using System.Linq;

namespace RenneNo.Winforms.Themes
{
    public sealed class Default : Theme
    {
        /// <summary>
        /// Lazy&lt;T&gt; in its default mode runs the private constructor at most once, even if
        /// several threads call GetTheme together, and only when Value is first read.
        /// </summary>
        private static readonly Lazy<Default> defaultTheme =
            new Lazy<Default>(() => new Default());

        /// <summary>
        /// Kept for the theme's lifetime: the fonts below are built from its family, which is
        /// lost once the collection is disposed or collected.
        /// </summary>
        private readonly PrivateFontCollection privateFontCollection = new PrivateFontCollection();

        private Default()
        {
            try
            {
                LogHelper.fnLogInfo("Inside Default theme's private constructor.");
                //set application configuration
                applicationConfiguration = ApplicationConfiguration.GetInstance();
                //theme attributes
                this.backColor = Color.White;
                this.foreColor = Color.Black;
                // strIconsPath is joined by plain concatenation, so it must already end with a
                // path separator for this and the later image paths to resolve.
                this.quatefenImage = Image.FromFile(
                    applicationConfiguration.strIconsPath + "Quatefen_Full_Logo_Default.png"
                );
                privateFontCollection.AddFontFile(applicationConfiguration.strFontPath);
                if (privateFontCollection.Families.Count() > 0)
                {
                    // The installed family of that name is taken where there is one, since Mono's
                    // libgdiplus cannot measure a family of a private collection; the file's own
                    // family serves where the font is not installed.
                    FontFamily fileFamily = privateFontCollection.Families[0];
                    FontFamily fontFamily = FontFamily.Families.FirstOrDefault(f => f.Name == fileFamily.Name) ?? fileFamily;
                    // Sizes are in points, the Font constructor's default unit: 8 for small bold
                    // and light text, 10 for body, 11 for subtitles and 13 for headers.
                    this.regularFont = new Font(fontFamily, 10, FontStyle.Regular);
                    this.boldFont = new Font(fontFamily, 10, FontStyle.Bold);
                    this.smallBoldFont = new Font(fontFamily, 8, FontStyle.Bold);
                    this.italicFont = new Font(fontFamily, 10, FontStyle.Italic);
                    this.headerFont = new Font(fontFamily, 13, FontStyle.Bold);
                    this.subtitleFont = new Font(fontFamily, 11, FontStyle.Bold);
                    this.lightFont = new Font(fontFamily, 8, FontStyle.Regular);
                    this.copyrightColor = ColorTranslator.FromHtml("#999999");
                }
                this.buttonBgColor = ColorTranslator.FromHtml("#CF3535");
                this.buttonFgColor = Color.White;
                this.progressLineUndoneColor = ColorTranslator.FromHtml("#acacac");
                this.progressLineDoneColor = ColorTranslator.FromHtml("#00ac00");
                this.serverActiveImage = Image.FromFile(
                    applicationConfiguration.strIconsPath + "Server_Active_Default.png"
                );
                this.serverInactiveImage = Image.FromFile(
                    applicationConfiguration.strIconsPath + "Server_Inactive_Default.png"
                );
                this.siteActiveImage = Image.FromFile(
                    applicationConfiguration.strIconsPath + "Domain_Active_Default.png"
                );
                this.siteInactiveImage = Image.FromFile(
                    applicationConfiguration.strIconsPath + "Domain_Inactive_Default.png"
                );
                this.certificateImage = Image.FromFile(
                    applicationConfiguration.strIconsPath + "Configuration.png"
                );
                this.confirmImage = Image.FromFile(
                    applicationConfiguration.strIconsPath + "Confirm.png"
                );
                this.progressImage = Image.FromFile(
                    applicationConfiguration.strIconsPath + "Finish_Up.png"
                );
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name), ex);
            }
        }

        public static Default GetTheme()
        {
            return defaultTheme.Value;
        }
    }
}
