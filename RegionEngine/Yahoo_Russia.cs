/*
 * Configures a Yahoo subclass with region "ru" and its looked-up website.
 */
using CommonEngine;
using Engine;

namespace RegionEngine
{
	public class Yahoo_Russia : Yahoo
	{
		public Yahoo_Russia()
		{
			base.WebSite = WebSite.Find(this);
			base.Region = "ru";
		}
	}
}
