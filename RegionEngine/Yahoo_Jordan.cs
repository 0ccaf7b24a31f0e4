/*
 * Sets up a Yahoo variant for region "jo", looking up its website entry from this instance.
 */
using CommonEngine;
using Engine;

namespace RegionEngine
{
    public class Yahoo_Jordan : Yahoo
    {
        public Yahoo_Jordan()
        {
            WebSite = WebSite.Find(this);
            Region = "jo";
        }
    }
}
