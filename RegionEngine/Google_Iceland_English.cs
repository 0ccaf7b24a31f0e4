/*
 * Google engine variant whose constructor sets region "countryIS", passing no second argument.
 */
using CommonEngine;
using Engine;

namespace RegionEngine
{
	public class Google_Iceland_English : Google
	{
		public Google_Iceland_English()
		: base()
		{
			base.SetRegion("countryIS");
		}
	}
}
