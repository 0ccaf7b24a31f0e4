/*
 * Google engine preset to region "countryCL", also passing "es" to SetRegion as its second
 * argument.
 */
using CommonEngine;

namespace RegionEngine
{

    public class Google_Chile_Spanish : Google
    {
        public Google_Chile_Spanish() { SetRegion("countryCL", "es"); }
    }
}
