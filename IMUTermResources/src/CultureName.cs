namespace IMUTermResources
{
    /// <summary>
    /// 言語名ENUM
    /// </summary>
    public enum CultureName
    {
        /// <summary>日
        /// 本語
        /// </summary>
        JA,

        /// <summary>英
        /// 語
        /// </summary>
        EN,

        /// <summary>中国
        /// 語
        /// </summary>
        CN
    }
}
