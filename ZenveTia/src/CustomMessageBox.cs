/*
 * Shows a message box with an owner only when that owner can actually parent it.
 */
using System.Windows.Forms;

namespace ZenveTia
{
    /// <summary>
    /// メッセージボックスの表示
    /// </summary>
    public static class CustomMessageBox
    {
        /// <summary>
        /// MessageBox.Showと同じ引数でメッセージボックスを表示し、押されたボタンを返す。
        /// ownerがnull、または表示されていないフォーム(未表示のオプションダイアログなど)の場合は
        /// オーナーなしで表示する。
        /// </summary>
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            // Non-control owners give null here, so for them only the null check applies.
            Control ctrl = owner as Control;

            // A disposed or hidden owner form is dropped so the box still appears on its own.
            if (owner == null || (ctrl != null && (ctrl.IsDisposed || ctrl.Visible == false)))
            {
                return MessageBox.Show(text, caption, buttons, icon);
            }
            return MessageBox.Show(owner, text, caption, buttons, icon);
        }
    }
}
