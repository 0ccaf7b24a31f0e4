/*
 * Sets up the Yahoo engine for Paraguay with its web site and the "py" region code.
 */
namespace RegionEngine
{
    using Engine;

    public class Yahoo_Paraguay : CommonEngine.Yahoo
    {
        public Yahoo_Paraguay()
        {
            base.WebSite = Engine.WebSite.Find(this);
            base.Region = "py";
        }
    }
}
