/*
 * Builds a Yahoo engine for region "sl", finding its WebSite via Engine.WebSite.Find(this).
 */
namespace RegionEngine
{
    public class Yahoo_Slovenia : CommonEngine.Yahoo
    {
        public Yahoo_Slovenia()
        {
            WebSite = Engine.WebSite.Find(this);
            Region = "sl";
        }
    }
}
