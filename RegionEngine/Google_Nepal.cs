/*
 * Defines two Google engine subclasses whose constructors both call SetRegion with "countryNP";
 * only the second also passes "ne".
 */
using Engine;

namespace RegionEngine
{
    public class Google_Nepal_English : CommonEngine.Google
    {
        public Google_Nepal_English()
        {
            SetRegion("countryNP");
        }
    }
    public class Google_Nepal_Nepali : CommonEngine.Google
    {
        public Google_Nepal_Nepali()
        {
            SetRegion("countryNP", "ne");
        }
    }
}
