/*
 * Google engine whose constructor calls SetRegion with "countryDO" and no language argument.
 */
namespace RegionEngine
{
    public class Google_RepúblicaDominicana_English : CommonEngine.Google
    {
        public Google_RepúblicaDominicana_English()
        {
            base.SetRegion("countryDO");
        }
    }
}
