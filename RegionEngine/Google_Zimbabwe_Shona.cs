/*
 * Sets up the inherited Google engine with "countryZW" plus "sn" as a second argument.
 */
namespace RegionEngine
{
    public class Google_Zimbabwe_Shona : CommonEngine.Google
    {
        public Google_Zimbabwe_Shona()
        {
            this.SetRegion("countryZW", "sn");
        }
    }
}
