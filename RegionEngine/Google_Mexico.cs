/*
 * Two Google subclasses that set the Mexico country code at construction; only the second also
 * passes "es" to SetRegion.
 */
using CommonEngine;
using Engine;

namespace RegionEngine
{
    public class Google_Mexico_English : Google
    {
        public Google_Mexico_English()
        {
            SetRegion("countryMX");
        }
    }

    public class Google_Mexico_Spanish : Google
    {
        public Google_Mexico_Spanish()
        {
            SetRegion("countryMX", "es");
        }
    }
}
