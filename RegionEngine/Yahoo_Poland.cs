/*
 * Sets up a Yahoo engine for region "pl", looking up its web site from this instance.
 */
namespace RegionEngine
{
    public class Yahoo_Poland : CommonEngine.Yahoo
    {
        public Yahoo_Poland()
        {
            base.WebSite = Engine.WebSite.Find(this);

            base.Region = "pl";
        }
    }
}
