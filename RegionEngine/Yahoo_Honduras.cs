/*
 * Sets up a Yahoo engine for Honduras, with its site found from this instance and region "hn".
 */
using CommonEngine;
using Engine;

namespace RegionEngine
{
    public class Yahoo_Honduras : Yahoo
    {
        public Yahoo_Honduras() : base()
        {
            base.WebSite = Engine.WebSite.Find(this);
            base.Region  = "hn";
        }
    }
}
