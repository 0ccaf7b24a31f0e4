/*
 * Subclasses Google and calls SetRegion with only countryKG, passing no second argument.
 */
using CommonEngine;

namespace RegionEngine
{
    public class Google_Kyrgyzstan_English : Google
    {
        public Google_Kyrgyzstan_English() : base() { this.SetRegion("countryKG"); }
    }
}
