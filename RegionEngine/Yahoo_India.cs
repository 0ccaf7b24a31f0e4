/*
 * Configures a Yahoo engine for region "in", taking its site from WebSite.Find.
 */
using CommonEngine;
using Engine;

namespace RegionEngine
{
    public class Yahoo_India : Yahoo
    {
        public Yahoo_India()
        {
            base.WebSite = WebSite.Find(this);
            base.Region = "in";
        }
    }
}
