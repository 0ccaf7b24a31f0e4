/*
 * Builds a Yahoo engine with region "lu" and its website from Engine.WebSite.Find.
 */
namespace RegionEngine
{
    public class Yahoo_Luxembourg : CommonEngine.Yahoo
    {
        public Yahoo_Luxembourg()
        {
            this.WebSite = Engine.WebSite.Find(this);
            this.Region = "lu";
        }
    }
}
