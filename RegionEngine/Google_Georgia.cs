/*
 * Two Google subclasses each call SetRegion with "countryGE" when constructed; only the second
 * also passes "ka".
 */
using CommonEngine;

namespace RegionEngine
{
    public class Google_Georgia_English : Google
    {
        public Google_Georgia_English()
        {
            SetRegion("countryGE");
        }
    }
    public class Google_Georgia_Georgian : Google
    {
        public Google_Georgia_Georgian()
        {
            SetRegion("countryGE", "ka");
        }
    }
}
