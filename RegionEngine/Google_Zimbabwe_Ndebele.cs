/*
 * Sets up the inherited Google engine with "countryZW" plus "zu" as a second argument.
 */
namespace RegionEngine
{
    public class Google_Zimbabwe_Ndebele : CommonEngine.Google
    {
        public Google_Zimbabwe_Ndebele()
        {
            this.SetRegion("countryZW", "zu");
        }
    }
}
