/*
 * Sets up a Yahoo variant whose region is "gr", taking its site from Engine.WebSite.Find.
 */
using CommonEngine;
using Engine;

namespace RegionEngine
{
    public class Yahoo_Greece : Yahoo
    {
        public Yahoo_Greece()
        {
            base.WebSite = Engine.WebSite.Find(this);
            base.Region = "gr";
		}
    }
}
