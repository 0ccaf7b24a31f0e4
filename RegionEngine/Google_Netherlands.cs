/*
 * Two CommonEngine.Google subclasses pass region "countryNL" to SetRegion after the base
 * constructor runs; the Dutch one also passes "nl".
 */
namespace RegionEngine
{
    public class Google_Netherlands_English : CommonEngine.Google
    {
        public Google_Netherlands_English() : base()
        {
            base.SetRegion("countryNL");
        }
    }

    public class Google_Netherlands_Dutch : CommonEngine.Google
    {
        public Google_Netherlands_Dutch() : base()
        {
            base.SetRegion("countryNL","nl");
        }
    }
}
