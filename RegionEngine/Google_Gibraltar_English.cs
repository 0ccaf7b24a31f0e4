/*
 * Sets up a Google engine by passing only the region "countryGI" to SetRegion, with no language
 * argument.
 */
using CommonEngine;

namespace RegionEngine
{
    public class Google_Gibraltar_English : Google
    {
        #region Constructors

        public Google_Gibraltar_English() : base() { SetRegion("countryGI"); }
        #endregion
    }
}
