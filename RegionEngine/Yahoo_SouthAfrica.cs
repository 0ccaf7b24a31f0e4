/*
 * Configures the inherited Yahoo engine with a site found for this instance and region "za".
 */
namespace RegionEngine
{
    public class Yahoo_SouthAfrica : CommonEngine.Yahoo
    {
        public Yahoo_SouthAfrica()
        {
            this.WebSite = Engine.WebSite.Find(this);
            this.Region = "za";
        }
    }
}
