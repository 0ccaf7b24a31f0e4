/*
 * Two Google subclasses whose constructors differ only in their SetRegion call: both pass
 * "countryBN", and one also passes "ms".
 */
using CommonEngine;

namespace RegionEngine
{
    public class Google_Brunei_English : Google
    {
        public Google_Brunei_English()
        {
            SetRegion("countryBN");
        }

    }
    public class Google_Brunei_Malaysian : Google
    {
        public Google_Brunei_Malaysian()
        {
            SetRegion("countryBN", "ms");
        }

    }

}
