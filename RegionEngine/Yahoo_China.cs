/*
 * Sets up the Yahoo engine with the website found for this instance and region "cn".
 */
using CommonEngine;
using Engine;

namespace RegionEngine
{
    public class Yahoo_China : Yahoo
    {
        public Yahoo_China()
        {
            WebSite = WebSite.Find(this);
            Region = "cn";
        }
    }
}
