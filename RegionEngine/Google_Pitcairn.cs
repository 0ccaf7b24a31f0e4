/*
 * Fixes the base search engine's region to countryPN whenever an instance is constructed.
 */
namespace RegionEngine
{
    public class Google_Pitcairn : CommonEngine.Google
    {
        public Google_Pitcairn()
        {
            SetRegion("countryPN");
        }        
    }
}
