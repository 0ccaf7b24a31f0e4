/*
 * Google subclass whose constructor fixes its region to countryAD.
 */
namespace RegionEngine
{
   using CommonEngine;

   ///<summary>
   /// Google_Andorra_English
   ///</summary>
	public class Google_Andorra_English : Google
	{	
      public Google_Andorra_English() : base()
        {
            // Passes only the region, with no language code.
            SetRegion("countryAD");
        } 
   }
}
