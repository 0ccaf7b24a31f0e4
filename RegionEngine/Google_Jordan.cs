/*
 * Defines two Google engine variants whose constructors differ only in SetRegion arguments: both
 * pass "countryJO", and the second adds "ar".
 */
using CommonEngine;

namespace RegionEngine
{
    public class Google_Jordan_English : CommonEngine.Google
    {
        public Google_Jordan_English()
            : base()
        {
            SetRegion("countryJO");
        }
    }

    public class Google_Jordan_Arabic : CommonEngine.Google
    {
        public Google_Jordan_Arabic()
            : base()
        {
            SetRegion("countryJO", "ar");
        }
    }

}
