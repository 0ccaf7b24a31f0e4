/*
 * Sets up a Yahoo instance for the "fr" region, with its site looked up from itself.
 */
using Engine;
using CommonEngine;

namespace RegionEngine
{
    public class Yahoo_France : Yahoo
    {
        public Yahoo_France()
        {
            WebSite = Engine.WebSite.Find(this);
            Region = "fr";
        }
    }
}
