namespace RegionEngine
{
    /// <summary>
    ///  set's a google to peru eng
    /// </summary>
    public class Google_Peru_English : CommonEngine.Google
    {
        /// <summary>
        ///  create's a google object, and set's the region
        /// </summary>
        public Google_Peru_English() : base()
        {
            // Only the country is passed; English results rely on the base engine's language,
            // since no language is set here.
            base.SetRegion( "countryPE" );
        }

    }
    /// <summary>
    ///  set a google to peru spa
    /// </summary>
    public class Google_Peru_Spanish : CommonEngine.Google
    {
        /// <summary>
        ///  create's a google object, and set's the region
        /// </summary>
        public Google_Peru_Spanish() : base()
        {
            // "es" is the ISO 639-1 code for Spanish, layered on the same Peru country value.
            base.SetRegion( "countryPE", "es" );
        }


    }
}
