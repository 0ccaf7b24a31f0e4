using CommonEngine;

namespace RegionEngine
{
    ///<summary>
    ///
    /// Engine:      Google
    /// Region:      Spain
    /// Language:    Spanish
    ///
    ///</summary>

    public class Google_Spain_Spanish:Google{
        /// <summary>
        /// Passes the Spanish country region with an explicit "es" language, so results come
        /// filtered to Spanish.
        /// </summary>
        public Google_Spain_Spanish(){
            //
            // Region and language
            //
            base.SetRegion("countryES","es");
        }
    }
}
