/*
 * Specialises the shared Yahoo engine for Kuwait by fixing its region code at construction.
 */
namespace RegionEngine
{
    using CommonEngine;
    using Engine;

    public class Yahoo_Kuwait : global::CommonEngine.Yahoo
    {
        public Yahoo_Kuwait()
        {
            // The site is looked up by passing this instance.
            WebSite = Engine.WebSite.Find((object)this);
            Region = "kw";
        }
    }
}
