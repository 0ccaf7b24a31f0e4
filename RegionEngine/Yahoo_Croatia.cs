/*
 * Specializes Yahoo by setting Region to "hr" in its constructor.
 */
using CommonEngine;

namespace RegionEngine
{
    public class Yahoo_Croatia : Yahoo
    {
        public Yahoo_Croatia()
        {
            // Find receives this instance before Region is assigned.
            this.WebSite = Engine.WebSite.Find(this);
            this.Region = "hr";
        }
    }
}
