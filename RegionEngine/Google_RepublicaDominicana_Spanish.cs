/*
 * Google engine whose constructor calls SetRegion with "countryDO" and language code "es".
 */
namespace RegionEngine
{
    public class Google_RepúblicaDominicana_Spanish : CommonEngine.Google
    {
        public Google_RepúblicaDominicana_Spanish()
        {
            base.SetRegion("countryDO", "es");
        }
    }
}
