/*
 * Sets up a Yahoo engine for Estonia by finding its website entry and setting region "ee".
 */
namespace RegionEngine
{
    public class Yahoo_Estonia : CommonEngine.Yahoo
    {
        public Yahoo_Estonia()
            : base()
        {
            WebSite = Engine.WebSite.Find(this);
            Region = "ee";
        }
    }
}
