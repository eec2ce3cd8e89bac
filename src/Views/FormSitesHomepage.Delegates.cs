/*
 * Adds to the form a private delegate type for void methods taking one TreeView.
 */
using System.Windows.Forms;

namespace RenneNo.Winforms.Views
{
    public partial class FormSitesHomepage : Form
    {
        private delegate void SafeCallDelegateTreeView(TreeView treeView);
    }
}
