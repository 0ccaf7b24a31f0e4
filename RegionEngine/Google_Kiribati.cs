/*
 * Google subclass whose constructor, after the base constructor, calls SetRegion("countryKI").
 */
using Engine;
using CommonEngine;

namespace RegionEngine
{
    public class Google_Kiribati : Google
	{
        public Google_Kiribati() : base()
		{
            SetRegion("countryKI");
		}
	}
}
