using CommonEngine;

namespace RegionEngine
{
    /// <summary>
    /// Google English-language Ireland search engine
    /// </summary>
    public class Google_Ireland_English : Google
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        public Google_Ireland_English() : base()
        {
            // Only the country is set here, so the language stays whatever the base Google class
            // uses by default.
            SetRegion("countryIE");
        }
    }
}
