/*
 * Calls the inherited Google SetRegion with the Brazil country code when constructed.
 */
namespace RegionEngine
{
    public class Google_Brazil_English : CommonEngine.Google
    {
        public Google_Brazil_English()
        {
            // Gives no language argument, unlike the Portuguese variant.
            SetRegion("countryBR");
        }
    }
}
