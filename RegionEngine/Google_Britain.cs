/*
 * Sets up a Google instance for the countryGB region as soon as it is constructed.
 */
using CommonEngine;

namespace RegionEngine
{
    public class Google_Britain : Google
    {
        public Google_Britain()
            : base()
        {
            base.SetRegion("countryGB");
        }
    }
}
