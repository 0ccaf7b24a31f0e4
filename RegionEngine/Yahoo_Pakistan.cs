/*
 * Sets up a CommonEngine.Yahoo instance with the region code "pk".
 */
namespace RegionEngine
{
    public class Yahoo_Pakistan : CommonEngine.Yahoo
    {
        public Yahoo_Pakistan()
        {
            // The site is looked up from this instance once the base constructor has run.
            base.WebSite = Engine.WebSite.Find(this);
            base.Region = "pk";
        }
    }
}
