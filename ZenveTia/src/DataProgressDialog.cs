/*
 * Progress window built in code from a message label and a continuous bar. Maximum and Message
 * pass straight through to those controls, and PerformStep advances the bar and repaints at once
 * while the window is shown.
 */
using System.Drawing;
using System.Windows.Forms;

namespace ZenveTia
{
    /// <summary>
    /// 進捗表示ウィンドウ(メッセージとプログレスバー)
    /// </summary>
    public class DataProgressDialog : Form
    {
        private readonly Label LblMessage;
        private readonly ProgressBar PrgData;

        public DataProgressDialog()
        {
            LblMessage = new Label();
            PrgData = new ProgressBar();

            SuspendLayout();

            // A fixed size means a long message is clipped instead of resizing the window.
            LblMessage.AutoSize = false;
            LblMessage.Location = new Point(12, 10);
            LblMessage.Size = new Size(296, 24);
            LblMessage.TextAlign = ContentAlignment.MiddleLeft;

            PrgData.Location = new Point(12, 40);
            PrgData.Size = new Size(296, 22);
            PrgData.Minimum = 0;
            PrgData.Maximum = 100;
            // Each PerformStep adds one, so a run of Maximum steps fills the bar.
            PrgData.Step = 1;
            PrgData.Style = ProgressBarStyle.Continuous;

            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(320, 74);
            Controls.Add(LblMessage);
            Controls.Add(PrgData);
            // With no close box, the window can only be closed by code.
            ControlBox = false;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = string.Empty;

            ResumeLayout(false);
        }

        /// <summary>プログレスバーの最大値(ステップ数)</summary>
        public int Maximum
        {
            get { return PrgData.Maximum; }
            set { PrgData.Maximum = value; }
        }

        /// <summary>表示するメッセージ</summary>
        public string Message
        {
            get { return LblMessage.Text; }
            set { LblMessage.Text = value; }
        }

        /// <summary>
        /// 1ステップ進める。表示中なら呼び出し側が処理中でもすぐに描画する。
        /// </summary>
        public void PerformStep()
        {
            PrgData.PerformStep();
            if (Visible)
            {
                // Forces the bar to repaint now, because a busy UI thread does not handle paint
                // messages until its current work returns.
                PrgData.Update();
            }
        }
    }
}
