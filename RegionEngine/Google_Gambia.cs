/*
 * Defines a Google engine variant whose constructor sets the region to "countryGM".
 */
using CommonEngine;

namespace RegionEngine
{
    public class Google_Gambia : Google
    {
        public Google_Gambia()
            : base()
        {
            SetRegion("countryGM");
        }
    }
}
