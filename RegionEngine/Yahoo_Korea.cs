/*
 * Sets up the inherited Yahoo engine with its looked-up website and region "kr".
 */
using CommonEngine;
using Engine;

namespace RegionEngine
{
    public class Yahoo_Korea : CommonEngine.Yahoo
    {
        public Yahoo_Korea()
        {
            WebSite = Engine.WebSite.Find(this);
            Region = "kr";
        }
    }
}
