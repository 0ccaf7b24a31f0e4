/*
 * Sets up a Yahoo engine with region "gb" and its matching website entry.
 */
using Engine;

namespace RegionEngine
{
	public class Yahoo_Britain : CommonEngine.Yahoo
	{
		public Yahoo_Britain() 
		{
			WebSite = Engine.WebSite.Find(this);
            Region = "gb";
		}
	}
}
