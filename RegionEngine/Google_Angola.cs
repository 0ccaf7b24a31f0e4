/*
 * Two Google subclasses that differ only in the arguments their constructors pass to SetRegion.
 */
using CommonEngine;

namespace RegionEngine
{
   public class Google_Angola_English : Google
   {
      public Google_Angola_English()
      {
         SetRegion("countryAO");
      }
   }

   public class Google_Angola_Portuguese : Google
   {
      public Google_Angola_Portuguese()
      {
         // Same region code as the other class, with an added second argument.
         SetRegion("countryAO", "pt");
      }
   }
}
