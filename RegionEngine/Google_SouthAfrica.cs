using CommonEngine;

namespace RegionEngine
{
    /// <summary>
    /// Google South Africa map
    /// </summary>
    public class Google_SouthAfrica : Google
    {
        public Google_SouthAfrica()
        {
            // Runs after the Google base constructor; "countryZA" is the region key.
            SetRegion("countryZA");
        }
    }
}
