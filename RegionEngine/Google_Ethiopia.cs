/*
 * Creates a Google engine whose region is set to "countryET" at construction.
 */
using CommonEngine;

namespace RegionEngine
{
    public class Google_Ethiopia : CommonEngine.Google
    {
        public Google_Ethiopia()
            : base()
        {
            this.SetRegion("countryET");
        }
    }
} 
