using CommonEngine;

namespace RegionEngine
{
    /// <summary>
    ///     Google.la  for Laotian
    /// </summary>
    public class Google_Laos_Lao : Google
    {
        /// <summary>
        ///     Initializes a new instance of the <see cref="Google_Laos_Lao" /> class.
        /// </summary>
        public Google_Laos_Lao()
        {
            // Same country as the English variant; the second argument sets the interface
            // language.
            SetRegion("countryLA", "lo");
        }
    }
}
