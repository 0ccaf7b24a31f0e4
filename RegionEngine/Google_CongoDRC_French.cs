/*
 * Sets up a Google engine for region "countryCD" and passes "fr" as SetRegion's second argument.
 */
using CommonEngine;

namespace RegionEngine
{
    public class Google_CongoDRC_French : Google
    {
        public Google_CongoDRC_French()
        {
            SetRegion("countryCD", "fr");
        }
    }
}
