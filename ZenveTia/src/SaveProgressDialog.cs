/*
 * Shows the progress dialog centered over a caller-given rectangle, then advances its bar one step
 * every StepWait milliseconds, blocking the calling thread until all steps are drawn.
 */
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace ZenveTia
{
    /// <summary>
    /// 画像保存中の表示ウィンドウ
    /// </summary>
    public class SaveProgressDialog : DataProgressDialog
    {
        // 1ステップごとの表示時間(ms)
        private const int StepWait = 500;

        /// <summary>
        /// 呼び出し元ウィンドウ(位置とサイズ)の中央に「画像データ保存」を表示し、
        /// count ステップ分プログレスバーを進めてから戻る。閉じるのは呼び出し側(Close)。
        /// </summary>
        public void StartImageSave(Point location, Size size, int count)
        {
            Message = FrmMain.imuTermCulture.Iresx.SaveImageData;
            Maximum = count;
            StartPosition = FormStartPosition.Manual;
            // Example: location (100,100), size 800x600 and a 300x100 dialog give (350,350).
            Location = new Point(location.X + (size.Width - Width) / 2, location.Y + (size.Height - Height) / 2);

            Show();
            // With count 0 this returns at once; 4 steps block for 2 seconds.
            for (int i = 0; i < count; i++)
            {
                PerformStep();
                // 呼び出し側は処理中でメッセージを処理しないので、ここで全体を描画する
                Refresh();
                Thread.Sleep(StepWait);
            }
        }
    }
}
