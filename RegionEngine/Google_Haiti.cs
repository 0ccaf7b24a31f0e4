/*
 * Two Google subclasses whose constructors each call SetRegion with countryHT.
 */
using CommonEngine;

namespace RegionEngine
{
    /// <summary>
    ///  Google Haiti
    /// </summary>
    public class Google_Haiti_English : Google
    {
        public Google_Haiti_English()
        {
            SetRegion("countryHT");
        }
    }

    /// <summary>
    /// Google Haiti
    /// </summary>
    public class Google_Haiti_Spanish : Google
    {
        public Google_Haiti_Spanish()
        {
            // Unlike Google_Haiti_English, this one also passes es as a second argument.
            SetRegion("countryHT", "es");
        }
    }
}
