using CommonEngine;

namespace RegionEngine
{
    #region Country Engines

    /// <summary>
    /// English, France, Google
    /// </summary>
    public class Google_France_English : Google
    {
        public Google_France_English()
        {
            // Passes only the country, with no language argument.
            SetRegion("countryFR");
        }
    }

    /// <summary>
    /// French, France, Google
    /// </summary>
    public class Google_France_French : Google
    {
        public Google_France_French()
        {
            // Same country as the English engine, plus the "fr" language argument.
            SetRegion("countryFR", "fr");
        }
    }

    #endregion
}
