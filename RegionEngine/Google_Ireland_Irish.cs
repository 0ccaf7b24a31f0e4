using CommonEngine;

namespace RegionEngine
{
    /// <summary>
    /// Google Irish-language Ireland search engine
    /// </summary>
    public class Google_Ireland_Irish : Google
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        public Google_Ireland_Irish() : base()
        {
            // Same country as the English preset; the second argument adds the Irish language
            // code.
            SetRegion("countryIE", "ga");
        }
    }
}
