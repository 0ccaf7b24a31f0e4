/*
 * Google engine variant whose constructor sets region "countryIS" together with the second
 * argument "is".
 */
using CommonEngine;
using Engine;

namespace RegionEngine
{
	public class Google_Iceland_Icelandic : Google
	{
		public Google_Iceland_Icelandic()
		: base()
		{
			base.SetRegion("countryIS", "is");
		}
	}
}
