// 客户端提示框 MsgBox.Show：调用处的各重载（标题在前、内容在后）交给 MessageBox。
using System.Windows.Forms;

namespace BrameTo
{
    /// <summary>
    /// 提示框
    /// </summary>
    public static class MsgBox
    {
        /// <summary>
        /// Every overload takes the caption before the text, the reverse of MessageBox.Show, and
        /// swaps them when forwarding; overloads without a caption use a fixed default caption.
        /// </summary>
        public static DialogResult Show(string text)
        {
            return MessageBox.Show(text, "提示");
        }

        public static DialogResult Show(string caption, string text)
        {
            return MessageBox.Show(text, caption);
        }

        /// <summary>
        /// Overloads with an owner show the box modal to that window.
        /// </summary>
        public static DialogResult Show(IWin32Window owner, string text)
        {
            return MessageBox.Show(owner, text, "提示");
        }

        public static DialogResult Show(IWin32Window owner, string caption, string text)
        {
            return MessageBox.Show(owner, text, caption);
        }

        public static DialogResult Show(IWin32Window owner, string caption, string text, MessageBoxButtons buttons)
        {
            return MessageBox.Show(owner, text, caption, buttons);
        }

        /// <summary>
        /// This overload has no buttons parameter, so it always shows a single OK button.
        /// </summary>
        public static DialogResult Show(IWin32Window owner, string caption, string text, MessageBoxIcon icon)
        {
            return MessageBox.Show(owner, text, caption, MessageBoxButtons.OK, icon);
        }

        public static DialogResult Show(IWin32Window owner, string caption, string text, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(owner, text, caption, buttons, icon);
        }
    }
}
