using System;
using System.Windows.Forms;
using RenneNo.Core.Common;
using RenneNo.Winforms.Util;
using RenneNo.Winforms.Views;

namespace RenneNo.Winforms
{
    static class Program
    {
        /// <summary>
        /// Without a connection to the vendor's server the tool can only wait for one; otherwise
        /// it starts at the homepage.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            if (!GNetworking.fnCheckForInternetConnection())
            {
                Application.Run(new FormNoInternetConnection());
            }
            else
            {
                FormNavigator.fnStartup();
            }
        }
    }
}
