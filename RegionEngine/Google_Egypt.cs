/*
 * Two Google subclasses whose constructors call SetRegion with the same "countryEG" value.
 */
using CommonEngine;
using Engine;

namespace RegionEngine
{
    public class Google_Egypt_English : Google
    {
        public Google_Egypt_English()
        {
            SetRegion("countryEG");
        }
    }

    public class Google_Egypt_Arabic : Google
    {
        public Google_Egypt_Arabic()
        {
            // This variant differs from the English one only by the extra "ar" argument.
            SetRegion("countryEG", "ar");
        }
    }
}
