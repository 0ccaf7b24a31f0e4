/*
 * Two Google subclasses whose constructors call SetRegion with the same region code; the French
 * one also passes "fr".
 */
using CommonEngine;

namespace RegionEngine
{
    public class Google_Guadeloupe_English : Google
    {
        public Google_Guadeloupe_English()
        {
            SetRegion("countryGP");
        }
    }

    public class Google_Guadeloupe_French : Google
    {
        public Google_Guadeloupe_French()
        {
            SetRegion("countryGP", "fr");
        }
    }
}
