/*
 * Google subclass pairing the Finland region value with the code "sv".
 */
using CommonEngine;

namespace RegionEngine
{
    public class Google_Finland_Swedish : Google
    {
        public Google_Finland_Swedish()
            : base()
        {
            // Same region string as the other Finland classes; only "sv" differs.
            SetRegion("countryFI", "sv");
        }
    }
}
