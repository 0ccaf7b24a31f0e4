/*
 * Two Google subclasses set region "countryUY" when constructed; the Spanish one also passes "es".
 */
using CommonEngine;

namespace RegionEngine
{
    public class Google_Uruguay_English : Google
    {
        public Google_Uruguay_English()
        {
            SetRegion("countryUY");
        }
    }

    public class Google_Uruguay_Spanish : Google
    {
        public Google_Uruguay_Spanish()
        {
            // Only the extra "es" argument differs from the English variant.
            SetRegion("countryUY", "es");
        }
    }
}
