/*
 * Three Google subclasses fix the Libya region in their constructors and differ only in the
 * language code they pass to SetRegion.
 */
using CommonEngine;

namespace RegionEngine
{
    public class Google_Libya_English : Google
    {
        public Google_Libya_English()
        {
            // Passes no language code, unlike the Arabic and Italian variants below.
            this.SetRegion("countryLY");
        }
    }

    public class Google_Libya_Arabic : Google
    {
        public Google_Libya_Arabic()
        {
            this.SetRegion("countryLY", "ar");
        }
    }

    public class Google_Libya_Italian : Google
    {
        public Google_Libya_Italian()
        {
            this.SetRegion("countryLY", "it");
        }
    }
}
