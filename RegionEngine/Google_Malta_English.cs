/*
 * Google engine variant for Malta, passing only the country code to SetRegion.
 */
using CommonEngine;

namespace RegionEngine
{
    public class Google_Malta_English : Google
    {
        public Google_Malta_English()
            : base()
        {
            base.SetRegion("countryMT");
        }
    }
}
