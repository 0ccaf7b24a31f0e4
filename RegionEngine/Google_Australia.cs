/*
 * Google engine variant whose constructor sets the region to "countryAU".
 */
using CommonEngine;
using Engine;

namespace RegionEngine
{
    public class Google_Australia : CommonEngine.Google
    {
        public Google_Australia()
        {
            SetRegion("countryAU");
        }
    }
}
