/*
 * Google engine subclass whose constructor calls SetRegion with countryLI plus the second argument
 * "de".
 */
namespace RegionEngine
{
    public class Google_Liechtenstein_German : CommonEngine.Google
    {
        public Google_Liechtenstein_German()
        {
            SetRegion("countryLI", "de");
        }
    }
}
