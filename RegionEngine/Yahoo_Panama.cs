/*
 * Yahoo engine variant that finds its web site and sets region "pa".
 */
using CommonEngine;

namespace RegionEngine
{
    public class Yahoo_Panama : Yahoo
    {
        public Yahoo_Panama()
        {
            WebSite = Engine.WebSite.Find(this);
            Region = "pa";
        }
    }
}
