/*
 * Sets the inherited Google engine's region to "countryTW" during construction.
 */
using CommonEngine;
namespace RegionEngine
{
    public class Google_Taiwan : CommonEngine.Google
    {
        public Google_Taiwan() : base()
        {
            base.SetRegion("countryTW");
        }
    }
}
