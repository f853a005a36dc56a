/*
 * Owner-drawn box that splits its height into four rows: a title on a white-to-steel-blue band,
 * then three rows, each with a grey caption on the left and a bold value on the right. Every text
 * setter stores its value and goes through RequestRepaint, which invalidates directly on the UI
 * thread and, from other threads, keeps at most one posted invalidation pending. Fonts are rebuilt
 * on construction, font change and resize, with the value font scaled to the row height.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace ZenveTia
{
    /// <summary>
    /// モニター表示ボックス
    /// 上段にタイトル(TitleMain)、その下に3行のサブタイトル(SubTitle1～3)とデータ(Data1～3)を描画する。
    /// Data1～3はCAN受信スレッドから設定されるので、再描画はUIスレッドに依頼する。
    /// </summary>
    public class GradientMonitorBoxs : UserControl
    {
        private string titleMain = string.Empty;
        private readonly string[] subTitle = { string.Empty, string.Empty, string.Empty };
        private readonly string[] data = { string.Empty, string.Empty, string.Empty };

        // UIスレッドへ再描画を依頼中
        private volatile bool IsRepaintPosted = false;

        private Font TitleFont;
        private Font DataFont;

        public GradientMonitorBoxs()
        {
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
            this.BackColor = Color.White;
            this.ForeColor = Color.Black;
            CreateFonts();
        }

        public string TitleMain
        {
            get { return titleMain; }
            // Unlike the other setters, this repaints even when the title is unchanged.
            set { titleMain = value ?? string.Empty; RequestRepaint(); }
        }

        public string SubTitle1
        {
            get { return subTitle[0]; }
            set { SetText(subTitle, 0, value); }
        }

        public string SubTitle2
        {
            get { return subTitle[1]; }
            set { SetText(subTitle, 1, value); }
        }

        public string SubTitle3
        {
            get { return subTitle[2]; }
            set { SetText(subTitle, 2, value); }
        }

        public string Data1
        {
            get { return data[0]; }
            set { SetText(data, 0, value); }
        }

        public string Data2
        {
            get { return data[1]; }
            set { SetText(data, 1, value); }
        }

        public string Data3
        {
            get { return data[2]; }
            set { SetText(data, 2, value); }
        }

        /// <summary>
        /// Null is stored as an empty string, and an unchanged value causes no repaint, so repeated
        /// identical values cost nothing.
        /// </summary>
        private void SetText(string[] texts, int index, string value)
        {
            if (value == null)
            {
                value = string.Empty;
            }
            if (texts[index] != value)
            {
                texts[index] = value;
                RequestRepaint();
            }
        }

        /// <summary>
        /// 再描画の依頼。別スレッドからはBeginInvokeで1回分だけUIスレッドに依頼する。
        /// </summary>
        private void RequestRepaint()
        {
            // Before the window handle exists there is nothing to invalidate or invoke on; the
            // first paint reads the stored text anyway.
            if (IsDisposed || IsHandleCreated == false)
            {
                return;
            }

            if (InvokeRequired)
            {
                // While one repaint is still queued, further updates return here; the queued
                // Invalidate paints their new values too.
                if (IsRepaintPosted)
                {
                    return;
                }
                IsRepaintPosted = true;
                try
                {
                    BeginInvoke(new MethodInvoker(delegate ()
                    {
                        // Cleared before Invalidate so an update arriving during this paint posts
                        // a new repaint rather than being lost.
                        IsRepaintPosted = false;
                        Invalidate();
                    }));
                }
                catch (InvalidOperationException)
                {
                    // ハンドルが破棄された(終了中)
                    IsRepaintPosted = false;
                }
            }
            else
            {
                Invalidate();
            }
        }

        private void CreateFonts()
        {
            // 行の高さに合わせたデータ用フォント(タイトル1行 + データ3行)
            int rowHeight = Math.Max(1, ClientSize.Height / 4);
            // Example: height 200 gives rowHeight 50 and a 22.5-pixel font; height 400 gives 45,
            // capped to 28. Math.Max keeps the size above zero when the control has no height.
            float dataSize = Math.Min(rowHeight * 0.45f, 28f);

            TitleFont?.Dispose();
            DataFont?.Dispose();
            TitleFont = new Font(Font, FontStyle.Bold);
            DataFont = new Font(Font.FontFamily, dataSize, FontStyle.Bold, GraphicsUnit.Pixel);
            // When the scaled font would be shorter than the control's own font, a bold copy of
            // that font is used, so values are never drawn smaller than captions.
            if (DataFont.Height < Font.Height)
            {
                DataFont.Dispose();
                DataFont = new Font(Font, FontStyle.Bold);
            }
        }

        protected override void OnFontChanged(EventArgs e)
        {
            CreateFonts();
            base.OnFontChanged(e);
        }

        protected override void OnResize(EventArgs e)
        {
            CreateFonts();
            base.OnResize(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Rectangle client = ClientRectangle;
            if (client.Width <= 0 || client.Height <= 0)
            {
                return;
            }

            g.Clear(BackColor);

            // Integer division: a height under 4 makes rowHeight 0, and nothing beyond the cleared
            // background is drawn.
            int rowHeight = client.Height / 4;
            if (rowHeight <= 0)
            {
                return;
            }

            // タイトル(グラデーション背景)
            var titleRect = new Rectangle(0, 0, client.Width, rowHeight);
            // The brush area is one pixel taller than titleRect so the gradient spans the whole
            // filled band.
            using (var brush = new LinearGradientBrush(new Rectangle(0, 0, client.Width, rowHeight + 1), Color.White, Color.LightSteelBlue, 90F))
            {
                g.FillRectangle(brush, titleRect);
            }
            TextRenderer.DrawText(g, titleMain, TitleFont, titleRect, ForeColor,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);

            // サブタイトル(左)とデータ(右)
            int subWidth = client.Width * 2 / 5;
            using (var pen = new Pen(Color.LightGray))
            {
                for (int i = 0; i < 3; i++)
                {
                    int y = rowHeight * (i + 1);
                    // The last row takes the leftover pixels: height 203 gives rowHeight 50 and a
                    // last row of 53.
                    int h = (i == 2) ? client.Height - y : rowHeight;
                    g.DrawLine(pen, 0, y, client.Width, y);

                    var subRect = new Rectangle(4, y, subWidth - 4, h);
                    var dataRect = new Rectangle(subWidth, y, client.Width - subWidth - 6, h);
                    TextRenderer.DrawText(g, subTitle[i], Font, subRect, Color.DimGray,
                        TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
                    TextRenderer.DrawText(g, data[i], DataFont, dataRect, ForeColor,
                        TextFormatFlags.Right | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                TitleFont?.Dispose();
                DataFont?.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
