namespace RegionEngine
{
    /// <summary>
    /// Calls SetRegion with only "countryDE", unlike Google_Germany_Deutsch below.
    /// </summary>
    public class Google_Germany_English : CommonEngine.Google
    {
        public Google_Germany_English()
            : base()
        {
            SetRegion("countryDE");
        }
    }
    public class Google_Germany_Deutsch : CommonEngine.Google
    {
        public Google_Germany_Deutsch()
            : base()
        {
            // Same region as the English class; the extra "de" argument is the classes' only
            // difference.
            SetRegion("countryDE", "de");
        }
    }
}
