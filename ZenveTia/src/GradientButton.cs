/*
 * Button drawn entirely by its own OnPaint: the parent's back colour fills the control, then a
 * gradient rectangle inset by ClientRectYMargin is filled, outlined and labelled. Mouse, Space key
 * and focus events drive one private pushed flag through SetPushed, which repaints only when the
 * flag changes. Painting reads that flag to pick the pushed colours and nudge the text. Every
 * colour, angle and margin setter calls Invalidate, so changes show on the next paint.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace ZenveTia
{
    /// <summary>
    /// グラデーションで塗りつぶすボタン
    /// 通常時はStartColor→EndColor、押下中はPushStartColor→PushEndColorをAngleの向きで描画する。
    /// </summary>
    public class GradientButton : Button
    {
        private float angle = 90F;
        private int clientRectYMargin = 0;
        private Color startColor = Color.White;
        private Color endColor = SystemColors.Control;
        private Color pushStartColor = Color.White;
        private Color pushEndColor = Color.Gold;
        /// <summary>
        /// Set by a left mouse press or Space; cleared on mouse up, any key up or focus loss;
        /// changed only through SetPushed.
        /// </summary>
        private bool IsPushed = false;

        public GradientButton()
        {
            // UserPaint hands all drawing to OnPaint below instead of the system button face.
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
        }

        /// <summary>グラデーションの角度(度、90で上から下)</summary>
        public float Angle
        {
            get { return angle; }
            set { angle = value; Invalidate(); }
        }

        /// <summary>描画する矩形の上下の余白(ピクセル)</summary>
        public int ClientRectYMargin
        {
            get { return clientRectYMargin; }
            // Negative values become 0, so the rectangle never extends past the control's top or
            // bottom.
            set { clientRectYMargin = value < 0 ? 0 : value; Invalidate(); }
        }

        /// <summary>通常時の開始色</summary>
        public Color StartColor
        {
            get { return startColor; }
            set { startColor = value; Invalidate(); }
        }

        /// <summary>通常時の終了色</summary>
        public Color EndColor
        {
            get { return endColor; }
            set { endColor = value; Invalidate(); }
        }

        /// <summary>押下中の開始色</summary>
        public Color PushStartColor
        {
            get { return pushStartColor; }
            set { pushStartColor = value; Invalidate(); }
        }

        /// <summary>押下中の終了色</summary>
        public Color PushEndColor
        {
            get { return pushEndColor; }
            set { pushEndColor = value; Invalidate(); }
        }

        private void SetPushed(bool pushed)
        {
            if (IsPushed != pushed)
            {
                IsPushed = pushed;
                Invalidate();
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button == MouseButtons.Left)
            {
                SetPushed(true);
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            // 押したままボタンの外に出たら通常色に戻す
            if ((e.Button & MouseButtons.Left) == MouseButtons.Left)
            {
                // Moving back inside while the left button is still held sets the pushed look
                // again.
                SetPushed(ClientRectangle.Contains(e.Location));
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            // Clears for any mouse button, not only the left one that set the flag.
            SetPushed(false);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.KeyCode == Keys.Space)
            {
                SetPushed(true);
            }
        }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            base.OnKeyUp(e);
            SetPushed(false);
        }

        protected override void OnLostFocus(System.EventArgs e)
        {
            base.OnLostFocus(e);
            SetPushed(false);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;

            // 余白部分は親の背景色
            Color back = (Parent != null) ? Parent.BackColor : SystemColors.Control;
            using (var brush = new SolidBrush(back))
            {
                g.FillRectangle(brush, ClientRectangle);
            }

            // Width - 1 and Height - 1 keep DrawRectangle's right and bottom edges inside the
            // control. Example: Height 30 and margin 5 give y 5 and height 19, so the border spans
            // rows 5 to 24.
            var rect = new Rectangle(0, clientRectYMargin, Width - 1, Height - 1 - clientRectYMargin * 2);
            // A margin of half the height or more leaves nothing to draw, so only the background
            // fill remains.
            if (rect.Width <= 0 || rect.Height <= 0)
            {
                return;
            }

            Color c1 = IsPushed ? pushStartColor : startColor;
            Color c2 = IsPushed ? pushEndColor : endColor;
            // Disabled overrides both the normal and pushed colours with fixed system greys.
            if (Enabled == false)
            {
                c1 = SystemColors.Control;
                c2 = SystemColors.ControlDark;
            }

            // The brush area is one pixel wider and taller than rect, matching the pixels the
            // border covers.
            using (var brush = new LinearGradientBrush(new Rectangle(rect.X, rect.Y, rect.Width + 1, rect.Height + 1), c1, c2, angle))
            {
                g.FillRectangle(brush, rect);
            }

            // A darker border marks the focused or default button.
            Color border = (Focused || IsDefault) ? SystemColors.ControlDarkDark : SystemColors.ControlDark;
            using (var pen = new Pen(border))
            {
                g.DrawRectangle(pen, rect);
            }

            // 文字は中央に表示(押下中は1ピクセルずらす)
            Rectangle textRect = rect;
            if (IsPushed)
            {
                textRect.Offset(1, 1);
            }
            TextRenderer.DrawText(g, Text, Font, textRect, Enabled ? ForeColor : SystemColors.GrayText,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak);

            // The dotted focus rectangle sits 3 pixels inside the border and is drawn only when
            // focus cues are to be shown.
            if (Focused && ShowFocusCues)
            {
                ControlPaint.DrawFocusRectangle(g, Rectangle.Inflate(rect, -3, -3));
            }
        }
    }
}
