/*
 * Switches the UI language: each Set method passes a CultureName to one private routine, which
 * picks a culture code and a resource object, records the choice in Language, sets the calling
 * thread's UI culture and then raises CurrentCultureChanged.
 */
namespace IMUTermResources
{
    public class IMUTermCulture
    {
        public const string JP_US_Font = "メイリオ";
        public const string CN_Font = "Microsoft YaHei";
        public CultureName Language { get; set; }

        private readonly IResources res_ja = new Resource_JA();
        private readonly IResources res_en = new Resource_EN();
        private readonly IResources res_cn = new Resource_EN();
        /// <summary>
        /// Stays null until one of the Set methods has run.
        /// </summary>
        public IResources Iresx;

        public delegate void _CurrentCultureChanged(CultureName culture);
        public event _CurrentCultureChanged CurrentCultureChanged;

        public IMUTermCulture()
        {

        }

        public void SetJA() { CultureChangedResources(CultureName.JA); }
        public void SetEN() { CultureChangedResources(CultureName.EN); }
        public void SetCN() { CultureChangedResources(CultureName.CN); }

        private void CultureChangedResources(CultureName currentculture)
        {
            string culture;

            switch (currentculture)
            {
                case CultureName.JA:
                // Any value outside the three named cases is treated as Japanese.
                default:
                    culture = "ja";
                    Iresx = res_ja;
                    break;
                case CultureName.EN:
                    culture = "en";
                    Iresx = res_en;
                    break;
                case CultureName.CN:
                    culture = "zh-CN";
                    Iresx = res_cn;
                    break;
            }
            Language = currentculture;
            // Only the calling thread's UI culture changes; other threads keep their own.
            System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(culture);
            // Raised last so handlers already see the new Language and Iresx; skipped when no one
            // has subscribed.
            CurrentCultureChanged?.Invoke(currentculture);
        }
    }
}
