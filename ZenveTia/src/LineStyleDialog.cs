/*
 * A Windows Forms dialog that lets the user pick a dash pattern and a pen width for a line, and
 * previews the result. The combo box and the numeric field are the only storage behind the
 * LineType and LineSize properties. Both controls raise LineStyle_Changed, which invalidates the
 * sample panel so its Paint handler redraws from the current values. The combo box is owner-drawn,
 * so each entry shows its dash pattern rather than the enum name. Callers can set Title, LineSize
 * and LineType before showing the dialog and read them back afterwards.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace ZenveTia
{
    /// <summary>
    /// 波形の線の太さ(LineSize)と線種(LineType)を選ぶダイアログ
    /// 線種は見本の線で選び、下の見本に現在の太さと線種で線を描く。
    /// </summary>
    public class LineStyleDialog : Form
    {
        /// <summary>
        /// The combo items are added in this same order, so a combo index maps straight to an entry
        /// here in both DrawItem and the LineType property.
        /// </summary>
        private static readonly DashStyle[] LineTypes =
        {
            DashStyle.Solid, DashStyle.Dash, DashStyle.Dot, DashStyle.DashDot, DashStyle.DashDotDot,
        };

        private readonly ComboBox CmbLineType;
        private readonly NumericUpDown NumLineSize;
        private readonly Panel PnlSample;

        public LineStyleDialog()
        {
            CmbLineType = new ComboBox();
            NumLineSize = new NumericUpDown();
            PnlSample = new DoubleBufferPanel();
            var btnOK = new Button();
            var btnCancel = new Button();

            SuspendLayout();

            CmbLineType.DrawMode = DrawMode.OwnerDrawFixed;
            CmbLineType.DropDownStyle = ComboBoxStyle.DropDownList;
            CmbLineType.ItemHeight = 18;
            CmbLineType.Location = new Point(12, 12);
            CmbLineType.Size = new Size(150, 24);
            foreach (DashStyle style in LineTypes)
            {
                CmbLineType.Items.Add(style);
            }
            // The index is set before the event handlers are attached, so this first selection
            // triggers no redraw.
            CmbLineType.SelectedIndex = 0;
            CmbLineType.DrawItem += CmbLineType_DrawItem;
            CmbLineType.SelectedIndexChanged += LineStyle_Changed;

            NumLineSize.DecimalPlaces = 1;
            NumLineSize.Increment = 0.5M;
            // Widths run from 0.5 to 10 in steps of 0.5. The LineSize setter clamps to these same
            // bounds.
            NumLineSize.Minimum = 0.5M;
            NumLineSize.Maximum = 10M;
            NumLineSize.Value = 1M;
            NumLineSize.Location = new Point(172, 12);
            NumLineSize.Size = new Size(60, 24);
            NumLineSize.ValueChanged += LineStyle_Changed;

            PnlSample.BackColor = Color.White;
            PnlSample.BorderStyle = BorderStyle.FixedSingle;
            PnlSample.Location = new Point(12, 46);
            PnlSample.Size = new Size(220, 36);
            PnlSample.Paint += PnlSample_Paint;

            btnOK.DialogResult = DialogResult.OK;
            btnOK.Location = new Point(72, 94);
            btnOK.Size = new Size(76, 26);
            btnOK.Text = "OK";
            btnOK.UseVisualStyleBackColor = true;

            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new Point(156, 94);
            btnCancel.Size = new Size(76, 26);
            btnCancel.Text = "Cancel";
            btnCancel.UseVisualStyleBackColor = true;

            AcceptButton = btnOK;
            CancelButton = btnCancel;
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(244, 132);
            Controls.Add(CmbLineType);
            Controls.Add(NumLineSize);
            Controls.Add(PnlSample);
            Controls.Add(btnOK);
            Controls.Add(btnCancel);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;

            ResumeLayout(false);
        }

        /// <summary>タイトル(どの線の設定か)</summary>
        public string Title
        {
            get { return Text; }
            set { Text = value; }
        }

        /// <summary>線の太さ(範囲外の値は範囲内に丸める)</summary>
        public float LineSize
        {
            get { return (float)NumLineSize.Value; }
            set
            {
                // NumericUpDown.Value throws ArgumentOutOfRangeException outside Minimum and
                // Maximum, so the value is clamped first. For example, 12 becomes 10 and 0.2
                // becomes 0.5.
                decimal val = (decimal)value;
                if (val < NumLineSize.Minimum) val = NumLineSize.Minimum;
                if (val > NumLineSize.Maximum) val = NumLineSize.Maximum;
                NumLineSize.Value = val;
            }
        }

        /// <summary>線種(一覧にない線種は実線)</summary>
        public DashStyle LineType
        {
            // SelectedIndex is -1 when nothing is selected. Math.Max turns that into 0, which
            // gives Solid.
            get { return LineTypes[Math.Max(0, CmbLineType.SelectedIndex)]; }
            set
            {
                // A style that is not in the array, such as DashStyle.Custom, gives -1 and selects
                // Solid.
                int index = Array.IndexOf(LineTypes, value);
                CmbLineType.SelectedIndex = (index < 0) ? 0 : index;
            }
        }

        private void LineStyle_Changed(object sender, EventArgs e)
        {
            PnlSample.Invalidate();
        }

        private void CmbLineType_DrawItem(object sender, DrawItemEventArgs e)
        {
            e.DrawBackground();
            // DrawItem can arrive with Index -1. In that case only the background and the focus
            // rectangle are drawn.
            if (e.Index >= 0)
            {
                // The line is drawn through the vertical middle of the item and kept 6 pixels in
                // from each side. It uses the item's ForeColor, so it still shows on a highlighted
                // row.
                int y = e.Bounds.Top + e.Bounds.Height / 2;
                using (var pen = new Pen(e.ForeColor, 2F))
                {
                    pen.DashStyle = LineTypes[e.Index];
                    e.Graphics.DrawLine(pen, e.Bounds.Left + 6, y, e.Bounds.Right - 6, y);
                }
            }
            e.DrawFocusRectangle();
        }

        private void PnlSample_Paint(object sender, PaintEventArgs e)
        {
            int y = PnlSample.ClientSize.Height / 2;
            // The pen is built from the LineSize and LineType properties, so the preview always
            // matches what a caller would read back. The line is drawn across the panel's middle
            // with an 8-pixel margin on each side.
            using (var pen = new Pen(Color.Black, LineSize))
            {
                pen.DashStyle = LineType;
                e.Graphics.DrawLine(pen, 8, y, PnlSample.ClientSize.Width - 8, y);
            }
        }
    }
}
