/*
 * Yahoo subclass whose constructor looks up its WebSite entry and sets Region to "ba".
 */
using Engine;
using CommonEngine;
namespace RegionEngine
{
    public class Yahoo_BosniaHerzegovina : Yahoo
    {
        public Yahoo_BosniaHerzegovina()
        {
            WebSite = WebSite.Find(this);
            Region = "ba";
        }
    }
}
