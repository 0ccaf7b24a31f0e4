/*
 * Yahoo variant whose constructor looks up its WebSite by itself and sets region "mk".
 */
using CommonEngine;
using Engine;

namespace RegionEngine
{
    public class Yahoo_Macedonia : Yahoo
    {
        public Yahoo_Macedonia()
        {
            this.WebSite = WebSite.Find(this);
            this.Region = "mk";
        }
    }
}
