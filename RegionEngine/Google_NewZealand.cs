/*
 * Creates a Google instance preset to the "countryNZ" region when constructed.
 */
namespace RegionEngine
{
    using CommonEngine;

    public class Google_NewZealand : Google
    {
        public Google_NewZealand()
        {
            // Runs on every construction, through the SetRegion method inherited from Google.
            SetRegion("countryNZ");
        }
    }
}
