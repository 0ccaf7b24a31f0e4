/*
 * Creates a Google engine whose region is set to "countryFJ" at construction.
 */
using CommonEngine;

namespace RegionEngine
{
	public class Google_Fiji : CommonEngine.Google
	{
		public Google_Fiji() : base()
		{
			base.SetRegion("countryFJ");
		}
	}
}
