/*
 * Sets up a Google engine by passing the region "countryGI" and the language code "es" to
 * SetRegion.
 */
using CommonEngine;

namespace RegionEngine
{
    public class Google_Gibraltar_Spanish : Google
    {
        #region Constructors

        public Google_Gibraltar_Spanish() : base() { SetRegion("countryGI", "es"); }
        #endregion
    }
}
