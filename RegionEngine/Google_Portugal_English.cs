/*
 * Google subclass whose constructor sets region "countryPT", passing SetRegion only one argument.
 */
using CommonEngine;
using Engine;

namespace RegionEngine
{
	public class Google_Portugal_English : Google
	{
		public Google_Portugal_English()
		{
			SetRegion ("countryPT");
		}
	}
}
