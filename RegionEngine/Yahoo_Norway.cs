namespace RegionEngine
{
   /// <summary>
   /// Yahoo Norway
   /// </summary>
   public class Yahoo_Norway : CommonEngine.Yahoo
   {
      //ACTUAL CONSTRUCTOR
      public Yahoo_Norway()
      {
         this.WebSite = Engine.WebSite.Find(this);
         // Region code "no" selects the Norwegian variant of the engine.
         this.Region = "no";

      }//ACTUAL CONSTRUCTOR
   }
}
