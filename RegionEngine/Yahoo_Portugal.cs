/*
 * A Yahoo subclass whose constructor looks up its WebSite and sets Region to "pt".
 */
using Engine;
using CommonEngine;
namespace RegionEngine {
    public class Yahoo_Portugal: Yahoo {
        public Yahoo_Portugal() {
            WebSite = WebSite.Find(this);
            Region = "pt";
        }
    }
}
