/*
 * Sets up a Yahoo engine for Argentina: its website and region code.
 */
using CommonEngine;
using Engine;

namespace RegionEngine
{
    public class Yahoo_Argentina : Yahoo
    {
        public Yahoo_Argentina()
        {
            WebSite = WebSite.Find(this);
            Region = "ar";
        }
    }
}
