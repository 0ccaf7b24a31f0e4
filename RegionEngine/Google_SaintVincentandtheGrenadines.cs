/*
 * Subclasses Google and passes a fixed region string to SetRegion on construction.
 */
using CommonEngine;

namespace RegionEngine {
    public class Google_SaintVincentandtheGrenadines : Google {

        public Google_SaintVincentandtheGrenadines() {
            // Runs after the Google base constructor has finished.
            this.SetRegion("countryVC");
        }
    }
}
