/*
 * Yahoo subclass whose constructor looks up its website and sets region "sy".
 */
namespace RegionEngine
{
    using global::Engine;
    using global::CommonEngine;

    public class Yahoo_Syria : Yahoo
    {
        public Yahoo_Syria()
        {
            WebSite = global::Engine.WebSite.Find(this);
            Region = "sy";
        }
    }
}
