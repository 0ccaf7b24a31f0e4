/*
 * Two Google subclasses whose constructors differ only in the arguments passed to SetRegion.
 */
using CommonEngine;

namespace RegionEngine
{
    public class Google_Kuwait_English : Google
    {
        public Google_Kuwait_English()
        {
            SetRegion("countryKW");
        }
    }

    public class Google_Kuwait_Arabic : Google
    {
        public Google_Kuwait_Arabic()
        {
            // Passes the same "countryKW" as the English class, plus "ar".
            SetRegion("countryKW", "ar");
        }
    }
}
