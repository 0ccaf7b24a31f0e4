/*
 * Sets up a Canada variant of the shared Yahoo engine by assigning its website and region code
 * after base construction.
 */
namespace RegionEngine
{
    /// <summary>
    /// Yahoo_Canada
    /// </summary>
    public class Yahoo_Canada : global::CommonEngine.Yahoo
    {
        ///		<summery>
        ///			構造函數。
        ///		<summery>
        public Yahoo_Canada() : base()
        {
            // This runs after the base constructor, so Find receives this instance with base setup
            // already done.
            this.WebSite = Engine.WebSite.Find(this);
            this.Region = "ca";
        }
    }
}
