/*
 * Configures a Yahoo engine for region "nz", assigning the WebSite that Engine.WebSite.Find
 * returns for this instance.
 */
using CommonEngine;
using Engine;

namespace RegionEngine
{
    public class Yahoo_NewZealand : Yahoo
    {
        #region Constructors
        public Yahoo_NewZealand()
        {
            WebSite = Engine.WebSite.Find( this );
            this.Region = "nz";
        }
        #endregion
    }
}
