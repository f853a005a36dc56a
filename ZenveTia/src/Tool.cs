/*
 * Gathers shared static helpers; the one here checks that a string holds only ASCII hex digits.
 */
namespace ZenveTia
{
    /// <summary>
    /// 共通の補助処理
    /// </summary>
    public static class Tool
    {
        /// <summary>
        /// 文字列が16進数の数字(0-9, A-F, a-f)だけでできているか調べる。
        /// 空文字列、null、空白や"0x"などを含む文字列はfalse。
        /// </summary>
        public static bool IsHexString(string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                return false;
            }

            foreach (char c in text)
            {
                // Only ASCII ranges are compared, so "ff" and "1A" pass while signs, spaces or
                // full-width digits fail.
                bool hex = (c >= '0' && c <= '9') || (c >= 'A' && c <= 'F') || (c >= 'a' && c <= 'f');
                if (hex == false)
                {
                    return false;
                }
            }
            return true;
        }
    }
}
