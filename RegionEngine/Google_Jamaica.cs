/*
 * Configures the inherited Google engine with one fixed region key at construction.
 */
using CommonEngine;

namespace RegionEngine
{
    public class Google_Jamaica : Google
    {
        public Google_Jamaica()
        {
            SetRegion("countryJM");
        }
    }
}
