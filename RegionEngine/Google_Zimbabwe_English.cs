/*
 * Sets up the inherited Google engine with only the "countryZW" region argument and no second
 * argument.
 */
namespace RegionEngine
{
    public class Google_Zimbabwe_English : CommonEngine.Google
    {
        public Google_Zimbabwe_English()
        {
            this.SetRegion("countryZW");
        }
    }
}
