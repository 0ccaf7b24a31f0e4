/*
 * Sets up a Yahoo engine whose WebSite is looked up from this instance, with region "dz".
 */
using CommonEngine;

namespace RegionEngine
{
    public class Yahoo_Algeria : Yahoo
    {
        public Yahoo_Algeria()
            : base()
        {
            // The lookup receives this instance only after the base Yahoo constructor has run.
            this.WebSite = Engine.WebSite.Find(this);

            this.Region = "dz";
        }
    }
}
