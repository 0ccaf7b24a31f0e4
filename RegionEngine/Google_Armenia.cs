/*
 * Defines three Google variants that share the "countryAM" region and differ only in the second
 * argument their constructors pass to SetRegion.
 */
using CommonEngine;

namespace RegionEngine
{
    public class Google_Armenia_English : Google
    {
        public Google_Armenia_English()
        {
            // Unlike its two siblings, this passes no second argument, so SetRegion's one-argument
            // form applies.
            SetRegion("countryAM");
        }
    }

    public class Google_Armenia_Armenian : Google
    {
        public Google_Armenia_Armenian()
        {
            SetRegion("countryAM", "hy");
        }
    }

    public class Google_Armenia_Russian : Google
    {
        public Google_Armenia_Russian()
        {
            SetRegion("countryAM", "ru");
        }
    }
}
