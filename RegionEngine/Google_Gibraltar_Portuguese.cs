/*
 * Sets up a Google engine by passing the region "countryGI" and the language code "pt" to
 * SetRegion.
 */
using CommonEngine;

namespace RegionEngine
{
    public class Google_Gibraltar_Portuguese : Google
    {
        #region Constructors

        public Google_Gibraltar_Portuguese() : base() { SetRegion("countryGI", "pt"); }
        #endregion
    }
}
