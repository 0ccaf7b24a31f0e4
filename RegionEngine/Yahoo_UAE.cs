/*
 * Yahoo subclass whose constructor fixes the region code to "ae".
 */
using CommonEngine;
using Engine;

namespace RegionEngine
{
    public class Yahoo_UAE : Yahoo
    {
        public Yahoo_UAE()
        {
            this.WebSite = WebSite.Find(this);
            this.Region = "ae";
        }
    }
}
