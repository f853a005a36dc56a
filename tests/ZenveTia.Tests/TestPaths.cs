/*
 * Finds the checkout's root by walking up from the test assembly's folder until one holds the
 * solution file.
 */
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
                // If no ancestor has it, GetDirectoryName returns null at the root and
                // Path.Combine throws.
                while (!File.Exists(Path.Combine(dir, "IMUTerm.slnx")))
                {
                    dir = Path.GetDirectoryName(dir);
                }
                return dir;
            }
        }
    }
}
