/*
 * Two Google subclasses whose constructors call SetRegion with "countrySM"; the Italian one also
 * passes "it".
 */
using Engine;
using CommonEngine;

namespace RegionEngine
{
    public class Google_SanMarino_English : Google
	{
		public Google_SanMarino_English() {
			this.SetRegion("countrySM");
		}
	}
    public class Google_SanMarino_Italian : Google
	{
		public Google_SanMarino_Italian() {
			this.SetRegion("countrySM", "it");
		}
	}
}
