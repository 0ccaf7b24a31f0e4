/*
 * Google subclass whose constructor sets the region to "countryUG".
 */
using CommonEngine;

namespace RegionEngine
{
    public class Google_Uganda : Google
    {
        public Google_Uganda()
            : base()
        {
            SetRegion("countryUG");
        }
    }
}
