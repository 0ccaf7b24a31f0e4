/*
 * Two Google engine variants for Belize: each constructor sets region countryBZ, one passing only
 * the region, the other also "es".
 */
namespace RegionEngine
{
    public class Google_Belize_English : CommonEngine.Google
    {
        public Google_Belize_English()
            : base()
        {
            base.SetRegion("countryBZ");
        }
    }

    public class Google_Belize_Spanish : CommonEngine.Google
    {
        public Google_Belize_Spanish()
            : base()
        {
            base.SetRegion("countryBZ", "es");
        }
    }
}
