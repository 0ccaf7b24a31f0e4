using CommonEngine;
using Engine;

namespace RegionEngine
{
    public class Yahoo_Lebanon : Yahoo
    {
        /// <summary>
        /// Sets the inherited WebSite and Region values for this subclass.
        /// </summary>
        public Yahoo_Lebanon()
        {
            this.WebSite = WebSite.Find(this);
            // lb is Lebanon's ISO country code.
            this.Region = "lb";
        }
    }
}
