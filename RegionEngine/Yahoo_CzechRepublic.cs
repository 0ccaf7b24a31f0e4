/*
 * A Yahoo variant whose constructor looks up its WebSite by passing itself to WebSite.Find and
 * sets Region to "cz".
 */
using CommonEngine;
using Engine;

namespace RegionEngine
{
    public class Yahoo_CzechRepublic : Yahoo
    {
        public Yahoo_CzechRepublic() 
        {
            this.WebSite = Engine.WebSite.Find(this);
            this.Region = "cz";
        }
    }
}
