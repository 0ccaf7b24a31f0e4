/*
 * Yahoo subclass whose constructor sets WebSite by lookup on this instance, and Region "gt".
 */
using CommonEngine;
using Engine;

namespace RegionEngine {
    public class Yahoo_Guatemala : Yahoo {
        public Yahoo_Guatemala() {
            WebSite = global::Engine.WebSite.Find(this);
            Region = "gt";
        }
    }
}
