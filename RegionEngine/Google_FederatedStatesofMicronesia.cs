/*
 * Subclasses Google with a parameterless constructor that calls SetRegion("countryFM") on
 * construction.
 */
using CommonEngine;

namespace RegionEngine
{
    public class Google_FederatedStatesofMicronesia : Google
    {
        public Google_FederatedStatesofMicronesia()
        {
            SetRegion("countryFM");
        }
    }
}
