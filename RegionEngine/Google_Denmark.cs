/*
 * Three Google engine variants share the Denmark region and differ only in the language code, if
 * any, that each constructor passes to SetRegion.
 */
namespace RegionEngine
{
  
    public class Google_Denmark_English : CommonEngine.Google
    {
        public Google_Denmark_English()
        {
            // Only the region is passed here, while the two classes below also pass a language
            // code.
            SetRegion("countryDK");
        }
    }
 
    public class Google_Denmark_Denish : CommonEngine.Google
    {
        public Google_Denmark_Denish()
        {
            SetRegion("countryDK", "da");
        }
    }
 
    public class Google_Denmark_Greenlandic : CommonEngine.Google
    {
        public Google_Denmark_Greenlandic()
        {
            SetRegion("countryDK", "kl");
        }
    }
 
}
