/*
 * Passes the same region code plus "fr" to the inherited SetRegion when constructed.
 */
namespace RegionEngine
{
    public class Google_Burundi_French : CommonEngine.Google
    {
        public Google_Burundi_French()
        {
            this.SetRegion("countryBI", "fr");
        }
    }
}
