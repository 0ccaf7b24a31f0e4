/*
 * Sets up the inherited Yahoo engine with region "at" and its WebSite from Engine.WebSite.Find.
 */
namespace RegionEngine
{
    public class Yahoo_Austria : CommonEngine.Yahoo
    {
        public Yahoo_Austria()
        {
            WebSite = Engine.WebSite.Find(this);
            Region = "at";
        }
    }
}
