/*
 * Two Google engine subclasses set the region "countryHN" in their constructors; the Spanish one
 * also passes the language "es".
 */
namespace RegionEngine {
    public class Google_Honduras_English : CommonEngine.Google {
        public Google_Honduras_English() {
            SetRegion("countryHN");
        }
    }
        
    public class Google_Honduras_Spanish : CommonEngine.Google {
        public Google_Honduras_Spanish() {
            SetRegion("countryHN", "es");
        }
    }
}
