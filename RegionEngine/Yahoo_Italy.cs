/*
 * Sets up a Yahoo subclass whose constructor assigns its website and region code "it".
 */
namespace RegionEngine
{
	using CommonEngine;
	using Engine;
	
    public class Yahoo_Italy : Yahoo
    {
        public Yahoo_Italy()
        {
            WebSite = WebSite.Find( this );
            Region = "it";
        }
    }
}
