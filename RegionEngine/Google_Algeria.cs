/*
 * Defines three Google subclasses whose constructors configure Algeria searches through
 * SetRegion("countryDZ"), adding "fr" or "ar" for the French and Arabic variants.
 */
using CommonEngine;

namespace RegionEngine
{
    public class Google_Algeria_English : Google
    {
        public Google_Algeria_English()
            : base()
        {
            // Passes only the region, unlike the French and Arabic variants below.
            SetRegion("countryDZ");
        }

    }

    public class Google_Algeria_French : Google
    {
        public Google_Algeria_French()
            : base()
        {
            SetRegion("countryDZ", "fr");
        }
    }

    public class Google_Algeria_Arabic : Google
    {
        public Google_Algeria_Arabic()
            : base()
        {
            SetRegion("countryDZ", "ar");
        }
    }
}
