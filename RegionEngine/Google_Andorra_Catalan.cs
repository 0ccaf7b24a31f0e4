/*
 * Google subclass whose constructor fixes its region to countryAD with language ca.
 */
namespace RegionEngine
{
   using CommonEngine;

   ///<summary>
   /// Google_Andorra_Catalan
   ///</summary>
	public class Google_Andorra_Catalan : Google
	{	
      public Google_Andorra_Catalan() : base()
        { 
            // Runs after base() has completed.
            SetRegion("countryAD", "ca");
        } 
   }
}
