/*
 * Google subclass pairing the Finland region value with the code "fi".
 */
using CommonEngine;

namespace RegionEngine
{
    public class Google_Finland_Finnish : Google
    {
        public Google_Finland_Finnish()
            : base()
        {
            // Runs only after the base constructor has finished, by constructor order.
            SetRegion("countryFI", "fi");
        }
    }
}
