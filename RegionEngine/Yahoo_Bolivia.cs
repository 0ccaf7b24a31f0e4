/*
 * A Yahoo subclass whose constructor sets WebSite via WebSite.Find(this) and Region to "bo".
 */
using CommonEngine;
using Engine;

namespace RegionEngine
{
    public class Yahoo_Bolivia : Yahoo
    {
        public Yahoo_Bolivia()
        {
            WebSite = WebSite.Find(this);
            Region = "bo";
        }
    }
}
