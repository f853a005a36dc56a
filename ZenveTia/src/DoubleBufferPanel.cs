/*
 * Panel whose constructor sets the double-buffer, paint-in-WM_PAINT and redraw-on-resize styles,
 * then applies them with UpdateStyles.
 */
using System.Windows.Forms;

namespace ZenveTia
{
    /// <summary>
    /// ちらつき防止のためダブルバッファで描画するパネル
    /// </summary>
    public class DoubleBufferPanel : Panel
    {
        public DoubleBufferPanel()
        {
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw, true);
            this.UpdateStyles();
        }
    }
}
