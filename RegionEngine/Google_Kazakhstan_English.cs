/*
 * Sets up a Google engine for Kazakhstan, passing SetRegion the country code with no language
 * argument.
 */
using CommonEngine;

/*English*/
namespace RegionEngine
{
    public class Google_Kazakhstan_English : Google
    {
        public Google_Kazakhstan_English()
            : base()
        {
            this.SetRegion("countryKZ");
        }
    }
}
