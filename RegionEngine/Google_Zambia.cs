/*
 * Creates a Google engine variant whose base region is set to countryZM during construction.
 */
namespace RegionEngine
{
    public class Google_Zambia : global::CommonEngine.Google
    {
        public Google_Zambia() : base()
        {
            base.SetRegion("countryZM");
        }
    }
}
