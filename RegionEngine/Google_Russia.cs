using Engine;
using CommonEngine;

namespace RegionEngine
{
	/// <summary>
	/// Maps API Engine for Russia Russian Language
	/// </summary>
    public class Google_Russia_Russian : Google
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Google_Russia_Russian"/> class.
        /// </summary>
        public Google_Russia_Russian()
            : base()
        {
            // The "ru" argument sets Russian as the result language, on the same country filter
            // the English variant uses.
            base.SetRegion("countryRU", "ru");
        }


    }
	/// <summary>
	/// Maps API Engine for Russia English Language
	/// </summary>
    public class Google_Russia_English : Google
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Google_Russia_English"/> class.
        /// </summary>
        public Google_Russia_English()
            : base()
        {
            // With no language argument, the base engine's default language applies.
            base.SetRegion("countryRU");
        }
    }
}
