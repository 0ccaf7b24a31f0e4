/*
 * Defines two Google engines for Guatemala; both constructors set region "countryGT", but only the
 * Spanish one also passes "es".
 */
namespace RegionEngine
{
    public class Google_Guatemala_English : CommonEngine.Google
    {
        public Google_Guatemala_English()
        {
            this.SetRegion("countryGT");
        }
    }

    public class Google_Guatemala_Spanish : CommonEngine.Google
    {
        public Google_Guatemala_Spanish()
        {
            this.SetRegion("countryGT", "es");
        }
    }
}
