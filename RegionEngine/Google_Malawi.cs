using CommonEngine;


namespace RegionEngine
{
    /// <summary>
    /// Get google place
    /// </summary>
    public class Google_Malawi : Google
    {
        /// <summary>
        /// Adds no search logic of its own; all behaviour comes from Google.
        /// </summary>
        public Google_Malawi()
            : base()
        {
            // Region is fixed at construction, so every search is Malawi-scoped.
            base.SetRegion("countryMW");
        }
    }
}
