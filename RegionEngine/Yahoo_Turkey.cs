/*
 * Points the inherited Yahoo engine at Turkey by setting its region code to "tr".
 */
namespace RegionEngine
{
    using CommonEngine;
    using global::Engine;

    public class Yahoo_Turkey : global::CommonEngine.Yahoo
    {
        public Yahoo_Turkey()
        {
             // Stores the site entry that WebSite.Find returns for this instance.
             WebSite = WebSite.Find(this);
            base.Region = "tr";
        }
    }
}
