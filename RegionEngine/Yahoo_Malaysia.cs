/*
 * Subclasses Yahoo, and on construction looks up its own WebSite entry and sets Region to "my".
 */
using CommonEngine;

namespace RegionEngine
{
    public class Yahoo_Malaysia : Yahoo
    {
        #region constructor

        public Yahoo_Malaysia()
        {
            this.WebSite = Engine.WebSite.Find(this);

            this.Region = "my";
        }

        #endregion
    }
}
