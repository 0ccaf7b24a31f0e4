/*
 * Google subclass whose constructor passes the region code "countryTJ" to SetRegion.
 */
using CommonEngine;

namespace RegionEngine
{    
    public class Google_Tajikistan : Google
    {
        public Google_Tajikistan()
        {
            SetRegion("countryTJ");
        }
    }
}
