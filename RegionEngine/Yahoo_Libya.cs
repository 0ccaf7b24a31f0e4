/*
 * A Yahoo subclass that looks up its website from itself and sets region "ly".
 */
using CommonEngine;
using Engine;

namespace RegionEngine
{
    public class Yahoo_Libya : Yahoo
    {

        public Yahoo_Libya()
            : base()
        {
            this.WebSite = Engine.WebSite.Find(this);
            this.Region = "ly";
        
        }
    }
}
