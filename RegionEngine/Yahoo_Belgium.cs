/*
 * Sets up a Yahoo variant whose website comes from Engine.WebSite.Find and whose region is "be".
 */
using CommonEngine;

namespace RegionEngine {
   public class Yahoo_Belgium : Yahoo {
      public Yahoo_Belgium() {
         WebSite = Engine.WebSite.Find(this);
         Region = "be";
      }
   }
}
