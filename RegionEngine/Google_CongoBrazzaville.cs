/*
 * Two Google subclasses whose constructors pass the same region code to SetRegion and differ only
 * in arguments.
 */
using CommonEngine;

namespace RegionEngine
{
    public class Google_CongoBrazzaville_English : Google
    {
        public Google_CongoBrazzaville_English()
        {
            SetRegion("countryCG");
        }
    }

    public class Google_CongoBrazzaville_French : Google
    {
        public Google_CongoBrazzaville_French()
        {
            // Passes "fr" as a second argument, which the English variant omits.
            SetRegion("countryCG", "fr");
        }
    }
}
