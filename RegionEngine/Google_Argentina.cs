/*
 * Defines two Google variants for the same region; only the Spanish one also passes "es" to
 * SetRegion.
 */
using CommonEngine;

namespace RegionEngine {
    public class Google_Argentina_English : Google {
        public Google_Argentina_English() {
            SetRegion("countryAR");
        }
    }

    public class Google_Argentina_Spanish : Google {
        public Google_Argentina_Spanish() {
            SetRegion("countryAR", "es");
        }
    }
}
