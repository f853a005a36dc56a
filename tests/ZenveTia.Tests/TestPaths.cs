using System.IO;

namespace ZenveTia.Tests
{
    internal static class TestPaths
    {
        /// <summary>The checkout's root, found upwards from the test assembly.</summary>
        public static string Root
        {
            get
            {
                string dir = Path.GetDirectoryName(new System.Uri(typeof(TestPaths).Assembly.CodeBase).LocalPath);
                while (!Directory.Exists(Path.Combine(dir, "001_ZenveTia")))
                {
                    dir = Path.GetDirectoryName(dir);
                }
                return dir;
            }
        }
    }
}
