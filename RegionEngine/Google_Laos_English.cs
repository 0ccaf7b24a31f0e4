using CommonEngine;

namespace RegionEngine
{
    /// <summary>
    ///     Google.la for English
    /// </summary>
    public class Google_Laos_English : Google
    {
        /// <summary>
        ///     Initializes a new instance of the <see cref="Google_Laos_English" /> class.
        /// </summary>
        public Google_Laos_English()
        {
            // Country code only; no interface language is passed, unlike the Lao variant.
            SetRegion("countryLA");
        }
    }
}
