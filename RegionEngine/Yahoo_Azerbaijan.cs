/*
 * Sets up a Yahoo engine for region "az", getting its WebSite from WebSite.Find with this
 * instance.
 */
using CommonEngine;
using Engine;

namespace RegionEngine
{
    public class Yahoo_Azerbaijan : Yahoo
    {
        public Yahoo_Azerbaijan()
        {
            WebSite = WebSite.Find(this);
            Region = "az";
        }
    }
}
