/*
 * Yahoo variant whose constructor looks up its WebSite and sets region "ye".
 */
using CommonEngine;
using Engine;

namespace RegionEngine
{
    public class Yahoo_Yemen : Yahoo
    {
        public Yahoo_Yemen()
        {
            this.WebSite = Engine.WebSite.Find(this);
            this.Region = "ye";
        }
    }
}
