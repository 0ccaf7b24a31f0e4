/*
 * Constructs a Google engine configured through SetRegion with "countryNI" plus the extra argument
 * "es".
 */
using CommonEngine;
using Engine;

namespace RegionEngine
{
    public class Google_Nicaragua_Spanish : Google
    {
        public Google_Nicaragua_Spanish()
        {
            SetRegion("countryNI", "es");
        }
    }
}
