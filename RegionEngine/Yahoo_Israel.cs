/*
 * Yahoo engine variant set to region "il", with its WebSite looked up using this instance.
 */
using CommonEngine;
using Engine;

namespace RegionEngine
{
    public class Yahoo_Israel : Yahoo
    {
        public Yahoo_Israel()
        {
            WebSite = Engine.WebSite.Find(this);
            Region = "il";
        }
    }
}
