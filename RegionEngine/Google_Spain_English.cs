using CommonEngine;

namespace RegionEngine
{
    ///<summary>
    ///
    /// Engine:      Google
    /// Region:      Spain
    /// Language:    English
    ///
    ///</summary>

    public class Google_Spain_English:Google{
        /// <summary>
        /// Omits the language argument, so the base default language applies despite the English
        /// class name.
        /// </summary>
        public Google_Spain_English(){
            //
            // Region and language
            //
            base.SetRegion("countryES");
        }
    }
}
