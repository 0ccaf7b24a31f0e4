/*
 * Defines four Google engine variants for Vietnam; each constructor runs the base constructor,
 * then calls SetRegion with "countryVN". They differ only in the language code passed as the
 * second argument.
 */
namespace RegionEngine
{
    public class Google_Vietnam_English : CommonEngine.Google
    {
        public Google_Vietnam_English()
            : base()
        {
            // The region is passed without a language code, unlike the three other variants.
            SetRegion("countryVN");
        }
    }
    public class Google_Vietnam_Vietnamese : CommonEngine.Google
    {
        public Google_Vietnam_Vietnamese()
            : base()
        {
            SetRegion("countryVN", "vi");
        }
    }
    public class Google_Vietnam_French : CommonEngine.Google
    {
        public Google_Vietnam_French()
            : base()
        {
            SetRegion("countryVN", "fr");
        }
    }
    public class Google_Vietnam_ChineseTraditional : CommonEngine.Google
    {
        public Google_Vietnam_ChineseTraditional()
            : base()
        {
            SetRegion("countryVN", "zh-TW");
        }
    }
}
