/*
 * Three Google engine variants for Estonia share one region code and differ only in the language
 * argument they pass to SetRegion in their constructors.
 */
using Engine;

namespace RegionEngine
{
    public class Google_Estonia_English : CommonEngine.Google
    {
        public Google_Estonia_English()
        {
            // Unlike its siblings, this one passes no language code.
            SetRegion("countryEE");
        }
    }

    public class Google_Estonia_Estonian : CommonEngine.Google
    {
        public Google_Estonia_Estonian()
        {
            SetRegion("countryEE", "et");
        }
    }

    public class Google_Estonia_Russian : CommonEngine.Google
    {
        public Google_Estonia_Russian()
        {
            SetRegion("countryEE", "ru");
        }
    }
}
