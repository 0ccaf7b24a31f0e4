/*
 * Two Google variants for Italy, each fixing its region through SetRegion when constructed.
 */
using global::CommonEngine;

namespace RegionEngine
{
    public class Google_Italy_English : Google
    {
        public Google_Italy_English()
        {
            this.SetRegion("countryIT");
        }
    }

    public class Google_Italy_Italian : Google
    {
        public Google_Italy_Italian()
        {
            // Passes "it" as a second argument, unlike the English variant above.
            this.SetRegion("countryIT", "it");
        }
    }
}
