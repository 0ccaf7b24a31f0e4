/*
 * Builds a Google engine whose region is set to "countryMV" when constructed.
 */
using CommonEngine;

namespace RegionEngine {
    public class Google_Maldives : CommonEngine.Google {
        public Google_Maldives() {
            base.SetRegion("countryMV");
        }
    }
}
