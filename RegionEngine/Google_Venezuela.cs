namespace RegionEngine
{
    /// <summary>
    /// Google Maps Venezuela - English MapType
    /// </summary>
    public class Google_Venezuela_English : CommonEngine.Google
    {
        /// <summary>
        /// Initializes a new instance of the Google_Venezuela_English class.
        /// </summary>
        public Google_Venezuela_English() : base()
        {
            // Runs after the base constructor, so the Venezuelan region overrides whatever region
            // the base sets.
            SetRegion("countryVE");
        }
    }

    /// <summary>
    /// Google Maps Venezuela - Spanish MapType
    /// </summary>
    public class Google_Venezuela_Spanish : CommonEngine.Google
    {
        /// <summary>
        /// Initializes a new instance of the Google_Venezuela_Spanish class.
        /// </summary>
        public Google_Venezuela_Spanish() : base()
        {
            // Passes "es" explicitly so labels render in Spanish; the English class omits the
            // language argument.
            SetRegion("countryVE", "es");
        }
    }
}
