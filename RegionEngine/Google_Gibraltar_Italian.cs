/*
 * Sets up a Google engine by passing the region "countryGI" and the language code "it" to
 * SetRegion.
 */
using CommonEngine;

namespace RegionEngine
{
    public class Google_Gibraltar_Italian : Google
    {
        #region Constructors

        public Google_Gibraltar_Italian() : base() { SetRegion("countryGI", "it"); }
        #endregion
    }
}
