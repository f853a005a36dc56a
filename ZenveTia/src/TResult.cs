/*
 * Finds the average, minimum and maximum of a set of numbers, and turns integer logs into text.
 * Every statistic works on absolute values, so the sign of an input never matters. Some overloads
 * work on a window of the array given by a start index and a size. The ref overloads also report
 * where the chosen value sits.
 */
using System;

namespace ZenveTia
{
    public static class TResult
    {
        /// <summary>
        /// Returns 0 for an empty array. Example: (-2, 4) gives (2 + 4) / 2 = 3. Math.Abs throws
        /// OverflowException on int.MinValue.
        /// </summary>
        public static float Average(params int[] nums)
        {
            if (nums.Length == 0)
            {
                return (0);
            }
            float resu = 0;
            for (int i = 0; i < nums.Length; i++)
            {
                resu += Math.Abs(nums[i]);
            }
            resu /= nums.Length;
            return resu;
        }
        /// <summary>
        /// Works like the int overload, but each float element is added directly.
        /// </summary>
        public static float Average(params float[] nums)
        {

            if (nums.Length == 0)
            {
                return (0);
            }
            float resu = 0;
            for (int i = 0; i < nums.Length; i++)
            {
                resu += Math.Abs(nums[i]);
            }
            resu /= nums.Length;
            return resu;
        }
        /// <summary>
        /// 任意のサイズのlogを解析する
        /// </summary>
        public static float Average(int StartIdx, int size, params float[] nums)
        {

            if (nums.Length == 0)
            {
                return (0);
            }
            // Reads only nums[StartIdx] through nums[StartIdx + size - 1], so StartIdx + size must
            // not exceed nums.Length. Example: StartIdx 1 and size 2 on (5, -3, 7, 1) give (3 + 7)
            // / 2 = 5. A size of 0 gives 0f / 0, which is NaN.
            float resu = 0;
            int j = 0;
            int k = StartIdx;
            for (; j < size; j++)
            {
                resu += Math.Abs(nums[k]);
                k++;
            }
            resu /= size;
            return resu;
        }

        public static int Minimum(params int[] nums)
        {
            if (nums.Length == 0)
            {
                throw new Exception("Array is empty");
            }

            // Starting at int.MaxValue lets the first absolute value replace it. Example: (-1, 5,
            // -7) returns 1.
            int min = int.MaxValue;

            foreach (int i in nums)
            {
                int abs = Math.Abs(i);
                if (abs < min)
                {
                    min = abs;
                }
            }

            return min;
        }

        public static int Minimum(ref int idx, params int[] nums)
        {
            if (nums.Length == 0)
            {
                throw new Exception("Array is empty");
            }

            // j counts positions. Because the test is a strict <, idx keeps the first of several
            // equal minimums. Example: (4, -2, 2) returns 2 with idx 1. If no element is below
            // int.MaxValue, idx is left as the caller passed it.
            int j = 0;
            int min = int.MaxValue;

            foreach (int i in nums)
            {
                int abs = Math.Abs(i);
                if (abs < min)
                {
                    min = abs;
                    idx = j;
                }
                j++;
            }

            return min;
        }

        public static float Minimum(params float[] nums)
        {
            if (nums.Length == 0)
            {
                throw new Exception("Array is empty");
            }

            float min = float.MaxValue;

            foreach (float i in nums)
            {
                float abs = Math.Abs(i);
                if (abs < min)
                {
                    min = abs;
                }
            }

            return min;
        }

        public static int Maximum(params int[] nums)
        {
            if (nums.Length == 0)
            {
                throw new Exception("Array is empty");
            }

            // int.MinValue is below every absolute value, so the first element always replaces it.
            int max = int.MinValue;

            foreach (int i in nums)
            {
                int abs = Math.Abs(i);
                if (abs > max)
                {
                    max = abs;
                }
            }

            return max;
        }
        public static float Maximum(params float[] nums)
        {
            if (nums.Length == 0)
            {
                throw new Exception("Array is empty");
            }

            // float.MinValue is the most negative float, not the smallest positive one, so the
            // first element always replaces it.
            float max = float.MinValue;

            foreach (float i in nums)
            {
                float abs = Math.Abs(i);
                if (abs > max)
                {
                    max = abs;
                }
            }

            return max;
        }
        public static float Maximum(int StartIdx, int size, params float[] nums)
        {
            if (nums.Length == 0)
            {
                throw new Exception("Array is empty");
            }

            // The window rule is the same as in the windowed Average. A size of 0 returns
            // float.MinValue.
            float max = float.MinValue;

            int j = 0;
            int k = StartIdx;
            for (; j < size; j++)
            {
                float abs = Math.Abs(nums[k]);
                if (abs > max)
                {
                    max = abs;
                }
                k++;
            }
            return max;
        }

        public static int Maximum(ref int idx, params int[] nums)
        {
            if (nums.Length == 0)
            {
                throw new Exception("Array is empty");
            }

            // Strict > keeps the index of the first largest value. Example: (3, -8, 8) returns 8
            // with idx 1.
            int max = int.MinValue;
            int j = 0;
            foreach (int i in nums)
            {
                int abs = Math.Abs(i);
                if (abs > max)
                {
                    max = abs;
                    idx = j;
                }
                j++;
            }

            return max;
        }



        public static string LogDataSave(Int32[] log)
        {
            string strs = string.Empty;
            if (log.Length != 0)
            {
                foreach (int i in log)
                {
                    // Each value is multiplied by 0.01 and written with two decimals in the
                    // current culture. Example: {123, -5} gives "1.23\t-0.05".
                    float flal = i * (float)0.01;
                    strs += flal.ToString("F2") + "\t";                   
                }
                // Removes the tab after the last value. An empty array skips this and returns an
                // empty string.
                strs = strs.Substring(0, strs.Length - 1);
            }
            return strs;
        }
    }
}
