/*
 * Defines two Google subclasses whose constructors set the same "countryKH" region; the Khmer
 * variant also passes "km" as a second argument.
 */
using CommonEngine;

namespace RegionEngine
{
    public class Google_Cambodia_English : Google
    {
        public Google_Cambodia_English()
            : base()
        {            
            this.SetRegion("countryKH");
        }
    }

    public class Google_Cambodia_Khmer : Google
    {
        public Google_Cambodia_Khmer()
            : base()
        {            
            // Differs from the English constructor only by this second "km" argument; the region
            // string stays identical.
            this.SetRegion("countryKH", "km");
        }
    }
}
