/*
 * Sets up the Yahoo base with this instance's looked-up site and region "lv".
 */
using CommonEngine;
using Engine;

namespace RegionEngine
{
	public class Yahoo_Latvia : Yahoo
	{
		public Yahoo_Latvia()
		{
			base.WebSite = global::Engine.WebSite.Find(this);
			base.Region = "lv";
		}
	}
}
