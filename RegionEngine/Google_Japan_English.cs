/*
 * Google engine subclass whose constructor sets the region to countryJP.
 */
using CommonEngine;

namespace RegionEngine
{
    public class Google_Japan_English : global::CommonEngine.Google
    {
        public Google_Japan_English()
        {
            // Only the region is passed; no language code is given.
            SetRegion("countryJP");
        }
    }
}
