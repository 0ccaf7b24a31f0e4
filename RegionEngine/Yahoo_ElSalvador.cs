/*
 * Configures a Yahoo-derived engine bound to the "sv" region.
 */
namespace RegionEngine
{
    public class Yahoo_ElSalvador : CommonEngine.Yahoo
    {
        public Yahoo_ElSalvador()
        {
            // The site entry is looked up from this instance itself.
            WebSite = Engine.WebSite.Find(this);
            Region = "sv";
        }
    }
}
