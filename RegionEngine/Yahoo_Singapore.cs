/*
 * Sets up the inherited Yahoo engine for Singapore, with region code "sg".
 */
namespace RegionEngine {
  public class Yahoo_Singapore : CommonEngine.Yahoo {
    public Yahoo_Singapore() {
      WebSite = Engine.WebSite.Find(this);
      Region = "sg";
    }
  }
}
