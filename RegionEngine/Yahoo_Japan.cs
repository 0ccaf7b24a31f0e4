/*
 * Sets up the shared Yahoo engine with a site lookup and the "jp" region.
 */
namespace RegionEngine
{
    public class Yahoo_Japan : CommonEngine.Yahoo
    {
        public Yahoo_Japan()
        {
            WebSite = Engine.WebSite.Find(this);
            Region = "jp";
        }
    }
}
