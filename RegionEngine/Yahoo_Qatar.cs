/*
 * Subclasses the inherited engine, setting its site from itself and its region to "qa".
 */
using Engine;

namespace RegionEngine
{
    public class Yahoo_Qatar : CommonEngine.Yahoo
    {
        public Yahoo_Qatar()
        {
            WebSite = WebSite.Find(this);
            Region = "qa";
        }
    }
}
