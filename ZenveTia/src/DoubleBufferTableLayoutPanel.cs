/*
 * TableLayoutPanel subclass whose constructor turns on double buffering, WM_PAINT-only painting
 * and redraw on resize, then calls UpdateStyles.
 */
using System.Windows.Forms;

namespace ZenveTia
{
    /// <summary>
    /// ちらつき防止のためダブルバッファで描画するテーブルレイアウトパネル
    /// </summary>
    public class DoubleBufferTableLayoutPanel : TableLayoutPanel
    {
        public DoubleBufferTableLayoutPanel()
        {
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw, true);
            this.UpdateStyles();
        }
    }
}
