/*
 * Two Google subclasses call SetRegion("countryPY") in their constructors; the Spanish one also
 * passes "es".
 */
using CommonEngine;

namespace RegionEngine
{
		public class Google_Paraguay_English : Google
		{
			public Google_Paraguay_English()
			{
                SetRegion("countryPY");
			}
		}

    public class Google_Paraguay_Spanish : Google
		{
			public Google_Paraguay_Spanish()
			{
                SetRegion("countryPY", "es");
			}
		}
}
