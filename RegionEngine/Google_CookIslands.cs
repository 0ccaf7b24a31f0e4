/*
 * Passes the region string countryCK to the inherited SetRegion when constructed.
 */
using CommonEngine;

namespace RegionEngine
{
    public class Google_CookIslands : Google
    {
        public Google_CookIslands()
        {
            SetRegion("countryCK");
        }
    }
}
