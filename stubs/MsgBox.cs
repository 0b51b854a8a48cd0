// Stand-in for the outside xDialog.MsgBox dialog library, which no package registry serves:
// it hands each call on to System.Windows.Forms.MessageBox.
using System.Windows.Forms;

namespace xDialog
{
    public static class MsgBox
    {
        public enum Buttons { YesNo = MessageBoxButtons.YesNo }

        public enum Icon { Info = MessageBoxIcon.Information, Question = MessageBoxIcon.Question }

        public static DialogResult Show(string message, string title)
        {
            return MessageBox.Show(message, title);
        }

        public static DialogResult Show(string message, string title, Buttons buttons, Icon icon)
        {
            return MessageBox.Show(message, title, (MessageBoxButtons)buttons, (MessageBoxIcon)icon);
        }
    }
}
