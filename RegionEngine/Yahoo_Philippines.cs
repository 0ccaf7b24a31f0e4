/*
 * Configures a Yahoo-derived engine with its looked-up website and the region code "ph".
 */
using CommonEngine;

namespace RegionEngine
{
    public class Yahoo_Philippines : Yahoo
    {
        public Yahoo_Philippines()
        {
            this.WebSite = Engine.WebSite.Find(this);
            this.Region = "ph";
        }
    }
}
