// Stand-in for the third-party FlexibleMessageBox, which no package registry here serves: only the
// Show overload that PDF3DForm calls, handing the text, buttons and icon on to MessageBox.
using System.Windows.Forms;

namespace JR.Utils.GUI.Forms
{
    public class FlexibleMessageBox
    {
        public static DialogResult Show(IWin32Window owner, string text, string caption,
            MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(owner, text, caption, buttons, icon);
        }
    }
}
