/*
 * Google engine subclass whose constructor calls SetRegion with only countryLI, passing no second
 * argument.
 */
namespace RegionEngine
{
    public class Google_Liechtenstein_English : CommonEngine.Google
    {
        public Google_Liechtenstein_English()
        {
            SetRegion("countryLI");
        }
    }
}
