namespace ZenveTia.Properties
{
    /// <summary>
    /// 画像・カーソルのリソース（Resources.resx）
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new global::System.Resources.ResourceManager("ZenveTia.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Bitmap PlayHS => (global::System.Drawing.Bitmap)ResourceManager.GetObject("PlayHS");

        internal static global::System.Drawing.Bitmap PauseHS => (global::System.Drawing.Bitmap)ResourceManager.GetObject("PauseHS");

        internal static global::System.Drawing.Bitmap Stopwatch => (global::System.Drawing.Bitmap)ResourceManager.GetObject("Stopwatch");

        internal static global::System.Drawing.Bitmap test => (global::System.Drawing.Bitmap)ResourceManager.GetObject("test");

        internal static byte[] HandOpen => (byte[])ResourceManager.GetObject("HandOpen");

        internal static byte[] HandClose => (byte[])ResourceManager.GetObject("HandClose");
    }
}
