/*
 * A Google subclass whose constructor fixes the region setting to "countryTK".
 */
using Engine;
using CommonEngine;

namespace RegionEngine
{
	public class Google_Tokelau : Google
	{
        public Google_Tokelau() : base()
        {
            SetRegion("countryTK");
        }
	}
}
