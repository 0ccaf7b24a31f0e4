/*
 * Configures a Yahoo subclass with the site entry found for this instance and region "hu".
 */
using CommonEngine;
using Engine;
namespace RegionEngine
{
    public class Yahoo_Hungary : Yahoo
    {
        public Yahoo_Hungary()
        {
            WebSite = Engine.WebSite.Find(this);
            Region = "hu";
        }
    }
}
