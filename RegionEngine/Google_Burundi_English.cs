/*
 * Passes only the region code to the inherited SetRegion when constructed.
 */
namespace RegionEngine
{
    public class Google_Burundi_English : CommonEngine.Google
    {
        public Google_Burundi_English()
        {
            this.SetRegion("countryBI");
        }
    }
}
