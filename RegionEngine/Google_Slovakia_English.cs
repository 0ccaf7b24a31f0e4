/*
 * Sets up the inherited Google engine with region countrySK and no language argument.
 */
using CommonEngine;

namespace RegionEngine
{
	public class Google_Slovakia_English : Google
	{
		public Google_Slovakia_English()
		{
			SetRegion( "countrySK");
		}
	}
}
