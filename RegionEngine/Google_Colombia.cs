/*
 * Two Google engine variants whose constructors set the "countryCO" region, the second also
 * passing "es".
 */
namespace RegionEngine
{
    public class Google_Colombia_English : CommonEngine.Google
    {
        public Google_Colombia_English() : base()
        {
            // Only the region is given here; no language code is passed.
            SetRegion("countryCO");
        }
    }
    public class Google_Colombia_Spanish : CommonEngine.Google
    {
        public Google_Colombia_Spanish() : base()
        {
            SetRegion("countryCO", "es");
        }
    }
}
