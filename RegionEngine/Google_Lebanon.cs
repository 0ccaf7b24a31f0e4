/*
 * Defines four Lebanon-specific Google subclasses whose constructors all call SetRegion with
 * "countryLB", differing only in the second argument passed: none, "ar", "fr" or "hy".
 */
#region

using CommonEngine;

#endregion

namespace RegionEngine
{
    public class Google_Lebanon_English : Google
    {
        public Google_Lebanon_English()
        {
            // Only the region value is passed here; unlike the other three variants, no second
            // argument is supplied.
            SetRegion("countryLB");
        }
    }

    public class Google_Lebanon_Arabic : Google
    {
        public Google_Lebanon_Arabic()
        {
            SetRegion("countryLB", "ar");
        }
    }

    public class Google_Lebanon_French : Google
    {
        public Google_Lebanon_French()
        {
            SetRegion("countryLB", "fr");
        }
    }

    public class Google_Lebanon_Armenian : Google
    {
        public Google_Lebanon_Armenian()
        {
            SetRegion("countryLB", "hy");
        }
    }
}
