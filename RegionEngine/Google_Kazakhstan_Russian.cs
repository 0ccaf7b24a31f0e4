/*
 * Sets up a Google engine for Kazakhstan, passing SetRegion the country code plus "ru" as
 * language.
 */
using CommonEngine;

namespace RegionEngine
{
    public class Google_Kazakhstan_Russian : Google
    {
        public Google_Kazakhstan_Russian()
            : base()
        {
            this.SetRegion("countryKZ", "ru");
        }
    }
}
