/*
 * Yahoo subclass whose constructor looks up its WebSite and sets region "ua".
 */
using CommonEngine;
using Engine;

namespace RegionEngine
{
    public class Yahoo_Ukraine : Yahoo
    {
        public Yahoo_Ukraine()
        {
            WebSite = WebSite.Find(this);
            Region = "ua";
        }
    }
}
