/*
 * Sets up the base Google engine with one fixed region code.
 */
using CommonEngine;
using Engine;

namespace RegionEngine
{
	public class Google_AntiguaandBarbuda : Google {
		public Google_AntiguaandBarbuda () {
			// The region is set once, when the object is constructed.
			base.SetRegion("countryAG");
		}
	}
}
