using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace ZenveTia
{
    /// <summary>
    /// 画像保存中の表示ウィンドウ
    /// </summary>
    public class SaveProgressDialog : Form
    {
        // 1ステップごとの表示時間(ms)
        private const int StepWait = 500;

        private readonly Label LblMessage;
        private readonly ProgressBar PrgSave;

        public SaveProgressDialog()
        {
            LblMessage = new Label();
            PrgSave = new ProgressBar();

            SuspendLayout();

            LblMessage.AutoSize = false;
            LblMessage.Location = new Point(12, 10);
            LblMessage.Size = new Size(256, 24);
            LblMessage.TextAlign = ContentAlignment.MiddleCenter;

            PrgSave.Location = new Point(12, 40);
            PrgSave.Size = new Size(256, 20);
            PrgSave.Minimum = 0;
            PrgSave.Step = 1;
            PrgSave.Style = ProgressBarStyle.Continuous;

            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(280, 72);
            Controls.Add(LblMessage);
            Controls.Add(PrgSave);
            ControlBox = false;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            Text = string.Empty;

            ResumeLayout(false);
        }

        /// <summary>
        /// 呼び出し元ウィンドウ(位置とサイズ)の中央に「画像データ保存」を表示し、
        /// count ステップ分プログレスバーを進めてから戻る。閉じるのは呼び出し側(Close)。
        /// </summary>
        public void StartImageSave(Point location, Size size, int count)
        {
            if (count < 1)
            {
                count = 1;
            }

            var culture = FrmMain.imuTermCulture;
            LblMessage.Text = (culture != null && culture.Iresx != null) ? culture.Iresx.SaveImageData : string.Empty;
            PrgSave.Maximum = count;
            PrgSave.Value = 0;
            Location = new Point(location.X + (size.Width - Width) / 2, location.Y + (size.Height - Height) / 2);

            Show();
            Refresh();
            for (int i = 0; i < count; i++)
            {
                PrgSave.PerformStep();
                // 呼び出し側は処理中でメッセージを処理しないので、ここで全体を描画する
                Refresh();
                LblMessage.Refresh();
                PrgSave.Refresh();
                Thread.Sleep(StepWait);
            }
        }
    }
}
