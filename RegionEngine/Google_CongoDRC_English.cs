/*
 * Sets up a Google engine for region "countryCD" without the language argument.
 */
using CommonEngine;

namespace RegionEngine
{
    public class Google_CongoDRC_English : Google
    {
        public Google_CongoDRC_English()
        {
            SetRegion("countryCD");
        }
    }
}
