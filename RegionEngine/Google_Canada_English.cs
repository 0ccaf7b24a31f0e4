/*
 * A Google subclass whose constructor passes only "countryCA" to SetRegion.
 */
namespace RegionEngine
{
    using CommonEngine;

    public class Google_Canada_English : Google
    {
        public Google_Canada_English()
        {
            SetRegion("countryCA");
        }
    }
}
