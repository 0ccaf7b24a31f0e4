/*
 * Yahoo subclass whose constructor looks up its WebSite and sets its Region to "pr".
 */
using CommonEngine;
using Engine;

namespace RegionEngine
{
    public class Yahoo_PuertoRico : Yahoo
    {
        #region constructor

        public Yahoo_PuertoRico()
        {
            // The lookup receives this instance before Region has been assigned.
            this.WebSite = WebSite.Find(this);
            this.Region = "pr";
        }

        #endregion

    }
}
