/*
 * A Google subclass whose constructor passes "countryUS" to SetRegion.
 */
using CommonEngine;

namespace RegionEngine {
    public class Google_US : Google {

        public Google_US() {
            SetRegion("countryUS");
        }
    }
}
