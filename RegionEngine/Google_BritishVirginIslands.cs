/*
 * Subclasses Google and passes one fixed region code to SetRegion at construction.
 */
using CommonEngine;

namespace RegionEngine
{
    // region=British Virgin Islands
    public class Google_BritishVirginIslands:Google
    {
        public Google_BritishVirginIslands()
        {
            SetRegion("countryVG");
        }
    }
}
