using CommonEngine;
using Engine;

namespace RegionEngine
{
    /// <summary>
    /// Region settings for Guyana (country code GY)
    /// </summary>
    public class Google_Guyana : Google
    {
        public Google_Guyana()
        {
            // Fixes the region at construction; the constructor does nothing else.
            SetRegion("countryGY");
        }
    }
}
