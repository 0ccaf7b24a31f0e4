/*
 * Yahoo subclass whose constructor sets its WebSite and region "ch".
 */
using CommonEngine;
using Engine;

namespace RegionEngine
{
	public class Yahoo_Switzerland : Yahoo
	{
		public Yahoo_Switzerland()
        {
			// Find receives this instance before Region is assigned.
			WebSite = WebSite.Find(this);
			Region = "ch";
		}
	}
}
