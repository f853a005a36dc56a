/*
 * Keeps at most one progress window in a static field. Start closes any previous window, creates a
 * new one centred over the given area and shows it; Step advances it, and Stop closes and disposes
 * it. Step and Stop do nothing once the field is cleared.
 */
using System.Drawing;
using System.Windows.Forms;

namespace ZenveTia
{
    /// <summary>
    /// パラメータ読み出しなどの進捗表示
    /// Startで表示、Stepで1つ進め、Stopで閉じる。表示中でなければStep/Stopは何もしない。
    /// UIスレッドから呼び出す。
    /// </summary>
    public static class DataProgressMsg
    {
        /// <summary>
        /// Shared by all callers; null whenever no progress window is open.
        /// </summary>
        private static DataProgressDialog Dialog;

        /// <summary>
        /// 進捗表示を開始する。呼び出し元ウィンドウ(位置とクライアントサイズ)の中央に表示する。
        /// </summary>
        public static void Start(int steps, string text, Point location, Size clientSize)
        {
            // A second Start replaces the open window instead of stacking a new one on top.
            Stop();

            Dialog = new DataProgressDialog();
            Dialog.Maximum = steps;
            Dialog.Message = text;
            Dialog.StartPosition = FormStartPosition.Manual;
            // For example, with a client width of 800 and a dialog width of 300, X becomes
            // location.X + 250.
            Dialog.Location = new Point(location.X + (clientSize.Width - Dialog.Width) / 2,
                                        location.Y + (clientSize.Height - Dialog.Height) / 2);

            // ActiveForm is null when the application is not in front, and the dialog is then
            // shown without an owner.
            Form owner = Form.ActiveForm;
            if (owner != null && owner.IsDisposed == false)
            {
                Dialog.Show(owner);
            }
            else
            {
                Dialog.Show();
            }
            // Paints at once so the window is visible before the caller starts blocking work.
            Dialog.Update();
        }

        /// <summary>1ステップ進める</summary>
        public static void Step()
        {
            if (Dialog == null || Dialog.IsDisposed)
            {
                return;
            }
            Dialog.PerformStep();
        }

        /// <summary>進捗表示を閉じる</summary>
        public static void Stop()
        {
            if (Dialog == null)
            {
                return;
            }
            DataProgressDialog dlg = Dialog;
            // Cleared before closing, so any Step or Stop that runs during Close finds no window.
            Dialog = null;
            if (dlg.IsDisposed == false)
            {
                dlg.Close();
                dlg.Dispose();
            }
        }
    }
}
