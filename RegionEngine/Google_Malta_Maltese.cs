/*
 * Google engine variant for Malta that also passes language code "mt" to SetRegion.
 */
using CommonEngine;

namespace RegionEngine
{
    public class Google_Malta_Maltese : Google
    {
        public Google_Malta_Maltese()
            : base()
        {
            base.SetRegion("countryMT", "mt");
        }
    }
}
