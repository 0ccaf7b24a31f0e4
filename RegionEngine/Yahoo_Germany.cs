/*
 * Configures a Yahoo variant whose constructor sets its website entry and region "de".
 */
using CommonEngine;
using Engine;

namespace RegionEngine
{
    public class Yahoo_Germany : Yahoo
    {
        public Yahoo_Germany()
        {
            WebSite = WebSite.Find(this);
            Region = "de";
        }
    }
}
