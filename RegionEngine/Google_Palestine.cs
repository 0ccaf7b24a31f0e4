/*
 * Two Google subclasses each call SetRegion with "countryPS" when constructed, and the Arabic one
 * also passes "ar".
 */
using CommonEngine;

namespace RegionEngine
{
    public class Google_Palestine_English : Google
    {
        public Google_Palestine_English()
        {
            SetRegion("countryPS");
        }
        
    }
    public class Google_Palestine_Arabic : Google
    {
        public Google_Palestine_Arabic()
        {
            SetRegion("countryPS", "ar");
        }
    }
}
