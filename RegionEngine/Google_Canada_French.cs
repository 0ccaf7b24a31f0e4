/*
 * A Google subclass whose constructor passes "countryCA" and "fr" to SetRegion.
 */
namespace RegionEngine
{
    using CommonEngine;

    public class Google_Canada_French : Google
    {
        public Google_Canada_French()
        {
            SetRegion("countryCA", "fr");
        }
    }
}
