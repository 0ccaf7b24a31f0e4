/*
 * Two Google subclasses for Hungary, differing only in whether SetRegion also receives the "hu"
 * code.
 */
#region Using
using CommonEngine;
#endregion


namespace RegionEngine {
	public class Google_Hungary_Hungarian : Google {
		public Google_Hungary_Hungarian() {
			SetRegion("countryHU", "hu");
		}
	}

	public class Google_Hungary_English : Google {
		public Google_Hungary_English() {
			// No language argument is passed here, unlike the Hungarian variant.
			SetRegion("countryHU");
		}
	}

}
