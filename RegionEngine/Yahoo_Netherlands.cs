/*
 * Specializes the shared Yahoo engine, setting its website by lookup and its region to "nl".
 */
namespace RegionEngine
{
    public class Yahoo_Netherlands : CommonEngine.Yahoo
    {
        public Yahoo_Netherlands()
        {
            WebSite = Engine.WebSite.Find(this);
            Region = "nl";
        }
    }
}
