/*
 * Configures a Yahoo variant whose constructor looks up its WebSite from the instance and sets
 * Region to "do".
 */
using Engine;
using CommonEngine;

namespace RegionEngine
{
    public class Yahoo_DominicanRepublic : Yahoo
    {
        public Yahoo_DominicanRepublic()
        {
            WebSite = Engine.WebSite.Find(this);
            Region = "do";
        }
    }
}
