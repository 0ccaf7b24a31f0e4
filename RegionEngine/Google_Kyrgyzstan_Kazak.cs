/*
 * Subclasses Google and calls SetRegion with countryKG and the code ky.
 */
using CommonEngine;

namespace RegionEngine
{
    public class Google_Kyrgyzstan_Kazak : Google
    {
        public Google_Kyrgyzstan_Kazak() : base() { this.SetRegion("countryKG","ky"); }
    }
}
