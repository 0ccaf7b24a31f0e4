/*
 * Defines two Google engines that set the same region, "countryPA", in their constructors.
 */
namespace RegionEngine
{
    public class Google_Panama_English : CommonEngine.Google
    {
        public Google_Panama_English()
        {
            this.SetRegion("countryPA");
        }
    }

    public class Google_Panama_Spanish : CommonEngine.Google
    {
        public Google_Panama_Spanish()
        {
            // Unlike the English variant, this one also passes "es" to SetRegion.
            this.SetRegion("countryPA", "es");
        }
    }
}
