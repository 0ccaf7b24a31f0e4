/*
 * Yahoo subclass that looks up its website from itself and sets region "fi".
 */
using Engine;
using CommonEngine;


namespace RegionEngine
{
    public class Yahoo_Finland : Yahoo
    {
        public Yahoo_Finland()
		{
			this.WebSite = Engine.WebSite.Find(this);
			this.Region = "fi";
		}
    }
}
