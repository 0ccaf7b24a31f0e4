/*
 * Two Google subclasses whose constructors run the base constructor, then call SetRegion with
 * different arguments.
 */
using CommonEngine;
using Engine;


namespace RegionEngine
{

    public class Google_Serbia_English : Google
    {
        public Google_Serbia_English(): base()
        {
            this.SetRegion("countryYU");
        }
    }


    public class Google_Serbia_Serbian : Google
    {
        public Google_Serbia_Serbian(): base()
        {
            // Unlike the English variant, this also passes "sr".
            this.SetRegion("countryYU", "sr");
        }
    }
}
