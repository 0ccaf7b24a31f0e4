/*
 * Sets up a Yahoo subclass that looks up its WebSite and sets Region to "es".
 */
using CommonEngine;
using Engine;

namespace RegionEngine
{
    public class Yahoo_Spain : Yahoo
    {
        public Yahoo_Spain()
        {
            WebSite = WebSite.Find(this);
            Region = "es";
        }
    }
}
