/*
 * Two Google subclasses for Ecuador, each calling SetRegion with countryEC in its constructor.
 */
using CommonEngine;

namespace RegionEngine
{
    public class Google_Ecuador_English: Google
    {
        public Google_Ecuador_English()
        {
            SetRegion("countryEC");
        }
    }

    public class Google_Ecuador_Spanish: Google
    {
        public Google_Ecuador_Spanish()
        {
            // Passes es as a second argument; the English variant passes only the country code.
            SetRegion("countryEC", "es");
        }
    }
}
