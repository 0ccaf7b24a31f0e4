/*
 * Sets up a Yahoo engine for region "ni", with its website looked up from this instance.
 */
using CommonEngine;

namespace RegionEngine
{
    public class Yahoo_Nicaragua : Yahoo
    {
        public Yahoo_Nicaragua()
        {
            base.WebSite = Engine.WebSite.Find(this);
            base.Region = "ni";
        }
    }
}
