/*
 * Two Google subclasses set the Pakistan region in their constructors through SetRegion; only the
 * Urdu one also passes "ur".
 */
using CommonEngine;

namespace RegionEngine
{
    public class Google_Pakistan_English:Google
    {
        public Google_Pakistan_English()
        {
            this.SetRegion("countryPK");
        }
    }

    public class Google_Pakistan_Urdu : Google
    {
        public Google_Pakistan_Urdu()
        {
            this.SetRegion("countryPK", "ur");
        }
    }
}
