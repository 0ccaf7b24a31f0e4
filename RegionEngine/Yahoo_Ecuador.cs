/*
 * Sets up a Yahoo subclass for region "ec" and looks up its website.
 */
using CommonEngine;
using Engine;

namespace RegionEngine
{
    public class Yahoo_Ecuador : Yahoo
    {
        public Yahoo_Ecuador()
        {
            WebSite = WebSite.Find(this);
            Region = "ec";
        }
    }
}
