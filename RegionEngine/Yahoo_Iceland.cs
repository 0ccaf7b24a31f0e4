/*
 * Yahoo subclass whose constructor looks up its WebSite from this instance and sets Region to
 * "is".
 */
using CommonEngine;
using Engine;

namespace RegionEngine
{
    public class Yahoo_Iceland : Yahoo
    {
        public Yahoo_Iceland()
        {
            WebSite = global::Engine.WebSite.Find(this);
            Region = "is";
        }
    }
}
