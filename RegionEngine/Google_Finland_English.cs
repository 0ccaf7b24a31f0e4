/*
 * Google subclass whose constructor only sets the Finland region value.
 */
using CommonEngine;

namespace RegionEngine
{
    public class Google_Finland_English : Google
    {
        public Google_Finland_English()
            : base()
        {
            // Single-argument call, unlike its siblings, which pass a second code.
            SetRegion("countryFI");
        }
    }
}
