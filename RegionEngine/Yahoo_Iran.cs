/*
 * Specializes the shared Yahoo engine, setting its own site and region "ir".
 */
namespace RegionEngine
{
    public class Yahoo_Iran: global::CommonEngine.Yahoo
    {
        public Yahoo_Iran()
        {
            WebSite = global::Engine.WebSite.Find(this);
            Region = "ir";
        }
    }
}
