/*
 * A Yahoo subclass whose constructor sets WebSite from WebSite.Find(this) and Region to "co".
 */
using CommonEngine;
using Engine;

namespace RegionEngine
{
    public class Yahoo_Colombia : Yahoo
    {
        public Yahoo_Colombia()
        {
            WebSite = WebSite.Find(this);
            Region = "co";
        }
    }
}
