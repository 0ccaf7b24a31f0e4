/*
 * Configures a Yahoo engine by looking up its web site and setting region "sk".
 */
namespace RegionEngine
{
    public class Yahoo_Slovakia : CommonEngine.Yahoo
    {
        public Yahoo_Slovakia()
        {
            WebSite = Engine.WebSite.Find(this);
            Region = "sk";
        }
    }
}
