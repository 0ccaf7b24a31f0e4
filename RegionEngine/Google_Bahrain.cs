/*
 * Two Google subclasses whose constructors both call SetRegion with "countryBH"; only the Arabic
 * one also passes "ar".
 */
using CommonEngine;

namespace RegionEngine
{
    public class Google_Bahrain_English : Google
    {
        public Google_Bahrain_English()
        {
            // Passes no second argument, unlike the Arabic constructor below.
            SetRegion("countryBH");
        }
    }
    
    public class Google_Bahrain_Arabic : Google
    {
        public Google_Bahrain_Arabic()
        {
            SetRegion("countryBH", "ar");
        }
    }
}
