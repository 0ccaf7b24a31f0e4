/*
 * Two Google subclasses set region "countryPL" when constructed; only the Polish one also passes
 * "pl" to SetRegion.
 */
using CommonEngine;

namespace RegionEngine
{
    public class Google_Poland_English : Google
    {
        public Google_Poland_English () : base ()
        {
            // Unlike the Polish class, no second argument is passed.
            SetRegion ("countryPL");
        }
    }

    public class Google_Poland_Polish : Google
    {
        public Google_Poland_Polish () : base ()
        {
            SetRegion ("countryPL", "pl");
        }
    }
}
