/*
 * Calls the inherited Google SetRegion with the Brazil country code when constructed.
 */
namespace RegionEngine
{
    public class Google_Brazil_Portuguese : CommonEngine.Google
    {
        public Google_Brazil_Portuguese()
        {
            // The "pt" language argument is what sets this class apart from the English variant.
            SetRegion("countryBR", "pt");
        }
    }
}
