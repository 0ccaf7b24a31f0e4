/*
 * Two Google subclasses call SetRegion with "countryAT"; the German one also passes "de".
 */
using CommonEngine;

namespace RegionEngine
{
	public class Google_Austria_English : Google
	{
		public Google_Austria_English()
		{
			SetRegion("countryAT");
		}
	}

	public class Google_Austria_German : Google
	{
		public Google_Austria_German()
		{
			SetRegion("countryAT", "de");
		}
	}
}
