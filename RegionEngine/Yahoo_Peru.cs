/*
 * Sets up the inherited Yahoo engine with a WebSite found for this instance and the region "pe".
 */
namespace RegionEngine
{
    public class Yahoo_Peru: CommonEngine.Yahoo
    {
        public Yahoo_Peru()
        {
            base.WebSite = Engine.WebSite.Find(this);
            base.Region = "pe";
        }
    }
}
