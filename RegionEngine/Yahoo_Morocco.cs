/*
 * Yahoo subclass whose constructor sets its WebSite and fixes Region to "ma".
 */
using CommonEngine;
using Engine;

namespace RegionEngine
{
    public class Yahoo_Morocco : Yahoo
    {
        public Yahoo_Morocco()
        {            
            // Find receives this instance before Region is set to "ma" below.
            this.WebSite = Engine.WebSite.Find(this);
            this.Region = "ma";
        }
    }
}
