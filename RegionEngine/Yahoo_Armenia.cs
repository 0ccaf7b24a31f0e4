/*
 * Yahoo variant whose constructor fetches its WebSite entry and sets region "am".
 */
using CommonEngine;
using Engine;

namespace RegionEngine
{
    public class Yahoo_Armenia : Yahoo
    {
        public Yahoo_Armenia()
        {
            WebSite = WebSite.Find(this);
            Region = "am";
        }
    }
}
