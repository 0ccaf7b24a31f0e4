/*
 * Specializes Yahoo with the WebSite that WebSite.Find returns for this instance, and region "se".
 */
using CommonEngine;
using Engine;

namespace RegionEngine
{
    public class Yahoo_Sweden : Yahoo
    {
        public Yahoo_Sweden()
        {
            WebSite = Engine.WebSite.Find(this);
            this.Region = "se";
        }
    }
}
