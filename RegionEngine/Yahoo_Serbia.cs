/*
 * Yahoo subclass whose constructor looks up its WebSite from this instance and sets Region to
 * "sp".
 */
using CommonEngine;
using Engine;

namespace RegionEngine {
  public class Yahoo_Serbia : Yahoo {
    public Yahoo_Serbia() {
      WebSite = WebSite.Find(this);
      Region = "sp";
    }
    
  }
}
