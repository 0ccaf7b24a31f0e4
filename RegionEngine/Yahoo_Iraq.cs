/*
 * Sets up a Yahoo engine for the "iq" region.
 */
using CommonEngine;
using Engine;

namespace RegionEngine
{
    public class Yahoo_Iraq : Yahoo
    {
        public Yahoo_Iraq()
        {
            // The site entry is looked up using this instance itself.
            WebSite = WebSite.Find(this);
            Region = "iq";
        }
    }
}
