/*
 * A Yahoo engine preset to region "th", with its website found by lookup.
 */
namespace RegionEngine
{
    public class Yahoo_Thailand: CommonEngine.Yahoo
    {
        public Yahoo_Thailand() 
            :base()
        {            
            // Runs after the base constructor finishes.
            WebSite = Engine.WebSite.Find(this);

            Region = "th";
        }                       
    }
}
