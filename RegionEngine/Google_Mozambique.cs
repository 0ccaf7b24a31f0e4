/*
 * Defines two Google variants whose constructors set the region to "countryMZ" after the base
 * constructor runs; the Portuguese variant also passes "pt".
 */
using CommonEngine;

namespace RegionEngine
{
    /// <summary>Mozambique, English</summary>
    public class Google_Mozambique_English : Google
    {
        public Google_Mozambique_English() : base()
        {
            SetRegion("countryMZ");
        }
    }

    /// <summary>Moçambique, Português</summary>
    public class Google_Mozambique_Portuguese : Google
    {
        public Google_Mozambique_Portuguese() : base()
        {
            // Uses the same region code as the English variant, so the extra "pt" argument is the
            // only difference between the two.
            SetRegion("countryMZ", "pt");
        }
    }
}
