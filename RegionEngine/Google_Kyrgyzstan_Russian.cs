/*
 * Subclasses Google and calls SetRegion with countryKG and the code ru.
 */
using CommonEngine;

namespace RegionEngine
{
    public class Google_Kyrgyzstan_Russian : Google
    {
        public Google_Kyrgyzstan_Russian() : base() { this.SetRegion("countryKG", "ru"); }
    }
}
