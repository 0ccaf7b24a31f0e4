/*
 * Sets up a Yahoo engine with region "ie" and looks up its WebSite by passing itself.
 */
using CommonEngine;

namespace RegionEngine
{
  public class Yahoo_Ireland : Yahoo
  {
    public Yahoo_Ireland()
    {
        this.WebSite = Engine.WebSite.Find((object) this);
        this.Region = "ie";
    }
  }
}
