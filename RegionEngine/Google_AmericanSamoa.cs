/*
 * Two Google subclasses whose constructors call SetRegion with "countryAS"; the Spanish variant
 * also passes "es" as a second argument.
 */
using CommonEngine;

namespace RegionEngine {
    public class Google_AmericanSamoa_English : Google {
       public Google_AmericanSamoa_English() {
            SetRegion("countryAS");
        }
    }

    public class Google_AmericanSamoa_Spanish : Google {
       public Google_AmericanSamoa_Spanish() {
            SetRegion("countryAS", "es");
        }
    }
}
