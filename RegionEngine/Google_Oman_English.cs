/*
 * Sets up the Google base for Oman by calling SetRegion with "countryOM" only, passing no second
 * argument.
 */
using CommonEngine;

namespace RegionEngine {
    public class Google_Oman_English : Google {
        public Google_Oman_English() {
            SetRegion("countryOM");
        }
    }
}
