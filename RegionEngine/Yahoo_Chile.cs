using CommonEngine;
using Engine;

namespace RegionEngine
{
    public class Yahoo_Chile : Yahoo
    {
        /// <summary>
        /// Only sets the inherited WebSite and Region members; no base behaviour is overridden.
        /// </summary>
        public Yahoo_Chile()
        {
            // Passes this instance so the lookup can identify the site entry.
            WebSite = WebSite.Find(this);

            Region = "cl";
        }
    }
}
