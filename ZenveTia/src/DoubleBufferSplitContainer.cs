/*
 * SplitContainer subclass that enables double buffering, painting only in WM_PAINT and full redraw
 * on resize, applied through UpdateStyles.
 */
using System.Windows.Forms;

namespace ZenveTia
{
    /// <summary>
    /// ちらつき防止のためダブルバッファで描画するスプリットコンテナ
    /// </summary>
    public class DoubleBufferSplitContainer : SplitContainer
    {
        public DoubleBufferSplitContainer()
        {
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw, true);
            this.UpdateStyles();
        }
    }
}
