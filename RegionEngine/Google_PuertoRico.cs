/*
 * Two Google subclasses both call SetRegion with "countryPR" when constructed; only the Spanish
 * one also passes "es".
 */
using CommonEngine;

namespace RegionEngine
{    
   public class Google_PuertoRico_English : Google
   {      
      public Google_PuertoRico_English()
      {                   
         SetRegion("countryPR");
      }      
   }

   public class Google_PuertoRico_Spanish : Google
   {      
      public Google_PuertoRico_Spanish()
      {    
         SetRegion("countryPR", "es");
      }      
   }
}
