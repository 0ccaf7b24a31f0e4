/*
 * A Google subclass whose constructor calls SetRegion with "countryIN".
 */
using CommonEngine;

namespace RegionEngine
{
    public class Google_India : Google
    {
        public Google_India()
        {
            this.SetRegion("countryIN");
        }
    }
}
