/*
 * Constructs a Google engine configured through SetRegion with only the region "countryNI".
 */
using CommonEngine;
using Engine;

namespace RegionEngine
{
    public class Google_Nicaragua_English : Google
    {
        public Google_Nicaragua_English()
        {
            SetRegion("countryNI");
        }
    }
}
