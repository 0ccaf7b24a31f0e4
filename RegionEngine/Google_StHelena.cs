using CommonEngine;

namespace RegionEngine {
    /// <summary>
    /// Differs from Google only by the region set in its constructor.
    /// </summary>
    public class Google_StHelena: Google {
        /// <summary>
        /// Constructor of the page source retrieval for a Google page search
        /// in St. Helena
        /// </summary>
        public Google_StHelena() {
            this.SetRegion("countrySH");
        }

    }
}
