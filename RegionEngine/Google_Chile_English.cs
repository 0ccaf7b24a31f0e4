/*
 * Google engine preset to region "countryCL" through the one-argument SetRegion call, with no
 * language given.
 */
using CommonEngine;

namespace RegionEngine
{

    public class Google_Chile_English : Google
    {
        public Google_Chile_English() { SetRegion("countryCL"); }
    }
}
