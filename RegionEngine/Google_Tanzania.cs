/*
 * Two Google subclasses set region "countryTZ" in their constructors; the second also passes "sw"
 * to SetRegion.
 */
using CommonEngine;

namespace RegionEngine
{
    public class Google_Tanzania_English : Google
    {
        public Google_Tanzania_English()
        {
            SetRegion("countryTZ");
        }
    }

    public class Google_Tanzania_kiswahili : Google
    {
        public Google_Tanzania_kiswahili()
        {
            SetRegion("countryTZ", "sw");
        }
    }
}
