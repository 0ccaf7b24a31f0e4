/*
 * Sets up the inherited Google engine with region countrySK and language code sk.
 */
using CommonEngine;

namespace RegionEngine
{
	public class Google_Slovakia_Slovak : Google
	{
		public Google_Slovakia_Slovak()
		{
			SetRegion( "countrySK", "sk" );
		}
	}
}
