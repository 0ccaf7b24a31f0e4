#pragma warning disable 0169
#pragma warning disable 1591
using System;
using System.Net.Security;

namespace RegionEngine
{
    public class Yahoo_Oman : CommonEngine.Yahoo
    {
        public Yahoo_Oman() {
            this.WebSite = Engine.WebSite.Find(this);
            // Region code for Oman; all other behaviour is inherited from the base handler.
            Region = "om";
        }
    }
}
#pragma warning restore 1591
#pragma warning restore 0169
