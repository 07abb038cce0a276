// Stand-in for Resco.Controls.MessageBox of the Resco mobile controls: MessageBoxEx.Show hands
// each call on to the WinForms MessageBox.
using System.Windows.Forms;

namespace Resco.Controls.MessageBox
{
    public static class MessageBoxEx
    {
        public static DialogResult Show(string text) => System.Windows.Forms.MessageBox.Show(text);

        public static DialogResult Show(string text, string caption) => System.Windows.Forms.MessageBox.Show(text, caption);

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
            => System.Windows.Forms.MessageBox.Show(text, caption, buttons, icon);

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton)
            => System.Windows.Forms.MessageBox.Show(text, caption, buttons, icon, defaultButton);
    }
}
