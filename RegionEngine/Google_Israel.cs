using ROOT = CommonEngine;

namespace RegionEngine
{
	/// <summary>
	/// Preset for Israel with only the country set; interface language is left to the base Google
	/// engine.
	/// </summary>
	public class Google_Israel_English : ROOT.Google
	{
		public Google_Israel_English()
		{
			base.SetRegion("countryIL");
		}
	}

	public class Google_Israel_Hebrew : ROOT.Google
	{
		public Google_Israel_Hebrew()
		{
			// Passes "iw", Google's code for Hebrew, as the language alongside the country code.
			base.SetRegion("countryIL", "iw");
		}
	}

	public class Google_Israel_Arabic : ROOT.Google
	{
		public Google_Israel_Arabic()
		{
			base.SetRegion("countryIL", "ar");
		}
	}
}
