/*
 * Two Google subclasses whose constructors call SetRegion with "countryVU"; the French one also
 * passes "fr".
 */
using CommonEngine;

namespace RegionEngine
{
   public class Google_Vanuatu_English : Google
   {
      public Google_Vanuatu_English()
      {
         SetRegion("countryVU");
      }
   }

   public class Google_Vanuatu_French : Google
   {
      public Google_Vanuatu_French()
      {
         SetRegion("countryVU", "fr");
      }
   }
}
