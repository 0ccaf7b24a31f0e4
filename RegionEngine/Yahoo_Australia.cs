/*
 * Yahoo engine variant whose constructor sets its website and region "au".
 */
using CommonEngine;

namespace RegionEngine
{
  public class Yahoo_Australia : Yahoo
  {
    public Yahoo_Australia()
    {
      // Website lookup is keyed on this instance.
      WebSite = Engine.WebSite.Find(this);
      Region = "au";
    }
  }
}
