/*
 * Subclasses CommonEngine.Google and passes "countryNA" to SetRegion when constructed.
 */
namespace RegionEngine {
    using CommonEngine;

    public class Google_TheRepublicofNamibia : CommonEngine.Google {

        public Google_TheRepublicofNamibia() {
            SetRegion("countryNA");
        }
    }
}
