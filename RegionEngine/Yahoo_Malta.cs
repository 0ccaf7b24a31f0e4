/*
 * Defines a Yahoo subclass whose constructor looks up its web site by passing itself, then sets
 * region "mt".
 */
namespace RegionEngine
{
    using CommonEngine;
    using Engine;

    public class Yahoo_Malta : Yahoo
    {
        public Yahoo_Malta()
        {
            this.WebSite = Engine.WebSite.Find(this);
            this.Region = "mt";
        }
    }
}
