/*
 * Sets up the Google base for Oman by calling SetRegion with "countryOM" and "ar" on construction.
 */
using CommonEngine;

namespace RegionEngine {
    public class Google_Oman_Arabic : Google {
        public Google_Oman_Arabic() {
            SetRegion("countryOM", "ar");
        }
    }
}
