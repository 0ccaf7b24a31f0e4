/*
 * Google subclass whose constructor calls SetRegion with "countryPT" plus a second argument, "pt".
 */
using CommonEngine;
using Engine;

namespace RegionEngine
{
	public class Google_Portugal_Portuguese : Google
	{
		public Google_Portugal_Portuguese()
		{
			SetRegion ("countryPT", "pt");
		}
	}
}
