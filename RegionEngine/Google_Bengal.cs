/*
 * Two Google subclasses set the same region, one also passing a second argument.
 */
using CommonEngine;
namespace RegionEngine
{
    public class Google_Bengal_English : Google
    {
        public Google_Bengal_English()
        {
            SetRegion("countryBD");
        }
    }
    public class Google_Bengal_Bengalese : Google
    {
        public Google_Bengal_Bengalese()
        {
            // The second argument, "bn", is the only difference from the English variant's setup.
            SetRegion("countryBD", "bn");
        }
    }
}
