/*
 * Sets up a Yahoo engine with the site that WebSite.Find returns for this instance and the region
 * code "sa".
 */
using CommonEngine;
using Engine;

namespace RegionEngine
{
    public class Yahoo_SaudiArabia : Yahoo
    {
        public Yahoo_SaudiArabia()
        {
            this.WebSite = WebSite.Find(this);
            this.Region = "sa";
        }
    }
}
