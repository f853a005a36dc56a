/*
 * Constants that set the log's sizing and name twelve column positions, 0 through 11.
 */
namespace ZenveTia
{
    public static class LogWork
    {
        /// <summary>
        /// 3+9 is 12, one more than the highest column constant, AZIMUTH = 11.
        /// </summary>
        public const int MonNum = 3+9;
        /// <summary>
        /// Set from the LogTime setting times 1000, once, when the class is first used.
        /// </summary>
        public static int LogLength = Properties.Settings.Default.LogTime * 1000;
        public static int LogPeriod = 5;
        public const int LogCount = 50;

        public const int COUNTER = 0;
        public const int STATUS = 1;
        public const int INP_VEL = 2;

        public const int ANGVEL_X = 3;
        public const int ANGVEL_Y = 4;
        public const int ANGVEL_Z = 5;


        public const int ACCELE_X = 6;
        public const int ACCELE_Y = 7;
        public const int ACCELE_Z = 8;


        public const int ROOL = 9;
        public const int PITCH = 10;
        public const int AZIMUTH = 11;


    }
}
