/*
 * Two Google subclasses whose constructors call SetRegion with "countryIR" after the base
 * constructor runs.
 */
using CommonEngine;

namespace RegionEngine
{
    public class Google_Iran_English : Google
    {
        public Google_Iran_English()
            : base()
        {
            SetRegion("countryIR");
        }
    }

    public class Google_Iran_Bosnian : Google
    {
        public Google_Iran_Bosnian()
            : base()
        {
            // Unlike the English variant, this also passes "fa" as a second argument.
            SetRegion("countryIR", "fa");
        }
    }
}
