/*
 * Yahoo subclass whose constructor looks up its WebSite entry and sets Region to "ge".
 */
using CommonEngine;
using Engine;

namespace RegionEngine
{
    public class Yahoo_Georgia : Yahoo
    {
        public Yahoo_Georgia()
            : base()
        {
            WebSite = WebSite.Find(this);
            Region = "ge";
        }
    }
}
