/*
 * Holds one shared set of fonts and highlight colors, created when the class is first used, so any
 * form or control can set its Font or colors from here instead of building its own. Each Font is
 * one instance shared by every user, so disposing it or assigning a new one affects all of them.
 */
using System.Drawing;//S-16-04-09

namespace ZenveTia{//S-16-04-09
    public static class AppFont{//S-16-04-09
        /// <summary>
        /// Sizes are in points, the Font default unit, and the number in each name is that point
        /// size. The family is looked up by the name exactly as written; if it is not installed,
        /// GDI+ draws with a substitute family instead.
        /// </summary>
        public static Font MeiryoBold7 = new Font("メイリオ", 7, FontStyle.Bold);
        public static Font MeiryoRegular7 = new Font("メイリオ", 7, FontStyle.Regular);
        public static Font MeiryoBold8 = new Font("メイリオ", 8, FontStyle.Bold);
        public static Font MeiryoRegular8 = new Font("メイリオ", 8, FontStyle.Regular);
        public static Font MeiryoBold9 = new Font("メイリオ", 9, FontStyle.Bold);
        public static Font MeiryoRegular9 = new Font("メイリオ", 9, FontStyle.Regular);
        public static Font MeiryoBold12 = new Font("メイリオ", 12, FontStyle.Bold);
        public static Font MeiryoRegular12 = new Font("メイリオ", 12, FontStyle.Regular);
        public static Font MeiryoBold14 = new Font("メイリオ", 14, FontStyle.Bold);
        public static Font MeiryoRegular14 = new Font("メイリオ", 14, FontStyle.Regular);
        public static Font MeiryoBold16 = new Font("メイリオ", 16, FontStyle.Bold);
        public static Font MeiryoRegular16 = new Font("メイリオ", 16, FontStyle.Regular);
        public static Font MeiryoBold18 = new Font("メイリオ", 18, FontStyle.Bold);
        public static Font MeiryoRegular18 = new Font("メイリオ", 18, FontStyle.Regular);

        /// <summary>
        /// The Arial set has no regular 9 and no size above 12, so it cannot mirror the Meiryo set
        /// size for size.
        /// </summary>
        public static Font ArialRegular7 = new Font("Arial", 7, FontStyle.Regular);
        public static Font ArialRegular8 = new Font("Arial", 8, FontStyle.Regular);
        public static Font ArialRegular10 = new Font("Arial", 10, FontStyle.Regular);
        public static Font ArialRegular12 = new Font("Arial", 12, FontStyle.Regular);
        public static Font ArialBold7 = new Font("Arial", 7, FontStyle.Bold);
        public static Font ArialBold8 = new Font("Arial", 8, FontStyle.Bold);
        public static Font ArialBold9 = new Font("Arial", 9, FontStyle.Bold);
        public static Font ArialBold10 = new Font("Arial", 10, FontStyle.Bold);
        public static Font ArialBold12 = new Font("Arial", 12, FontStyle.Bold);

        /// <summary>
        /// Here the name gives the size rounded: 6.75, 8.25, 9.75, 14.25 and 15.75 points become 7,
        /// 8, 10, 14 and 16. At 96 DPI each is a whole number of pixels, for example 9.75 × 96 / 72
        /// = 13 px.
        /// </summary>
        public static Font MicrosoftYaHeiBold7 = new Font("Microsoft YaHei", 6.75f, FontStyle.Bold);
        public static Font MicrosoftYaHeiBold8 = new Font("Microsoft YaHei", 8.25f, FontStyle.Bold);
        public static Font MicrosoftYaHeiBold9 = new Font("Microsoft YaHei", 9, FontStyle.Bold);
        public static Font MicrosoftYaHeiBold10 = new Font("Microsoft YaHei", 9.75f, FontStyle.Bold);
        public static Font MicrosoftYaHeiRegular7 = new Font("Microsoft YaHei", 6.75f, FontStyle.Regular);
        public static Font MicrosoftYaHeiRegular8 = new Font("Microsoft YaHei", 8.25f, FontStyle.Regular);
        public static Font MicrosoftYaHeiRegular9 = new Font("Microsoft YaHei", 9, FontStyle.Regular);
        public static Font MicrosoftYaHeiRegular10 = new Font("Microsoft YaHei", 9.75f, FontStyle.Regular);
        public static Font MicrosoftYaHeiRegular12 = new Font("Microsoft YaHei", 12, FontStyle.Regular);
        public static Font MicrosoftYaHeiRegular14 = new Font("Microsoft YaHei", 14.25f, FontStyle.Regular);
        public static Font MicrosoftYaHeiRegular16 = new Font("Microsoft YaHei", 15.75f, FontStyle.Regular);
        public static Font MicrosoftYaHeiRegular18 = new Font("Microsoft YaHei", 18, FontStyle.Regular);

        /// <summary>
        /// Active and Normal colors form two fore/back pairs, so a control can switch between
        /// highlighted and plain by swapping both values together.
        /// </summary>
        public static System.Drawing.Color ActiveForeColor = System.Drawing.Color.Navy;
        public static System.Drawing.Color ActiveBackColor = System.Drawing.Color.Gold;
        public static System.Drawing.Color NormalForeColor = System.Drawing.Color.Black;
        /// <summary>
        /// Transparent lets the parent show through only on controls that support a transparent
        /// background.
        /// </summary>
        public static System.Drawing.Color NormalBackColor = System.Drawing.Color.Transparent;
    }
}
