/*
 * Sets up the inherited Yahoo engine with the "dk" region code and a site found for this instance.
 */
using Engine;

namespace RegionEngine
{
    public class Yahoo_Denmark : CommonEngine.Yahoo
    {
        public Yahoo_Denmark()
        {
            WebSite = Engine.WebSite.Find(this);
            Region = "dk";
        }
    }
}
