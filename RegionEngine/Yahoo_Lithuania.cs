/*
 * Configures the common Yahoo engine for the "lt" region, assigning its web site on construction.
 */
using Engine;

namespace RegionEngine
{
    public class Yahoo_Lithuania : CommonEngine.Yahoo
    {
        public Yahoo_Lithuania() : base()
        {
            this.WebSite = Engine.WebSite.Find(this);
            this.Region = "lt";
        }
    }
}
