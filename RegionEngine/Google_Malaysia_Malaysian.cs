/*
 * Google engine subclass whose constructor calls SetRegion with "countryMY" plus a second
 * argument, "ms".
 */
using CommonEngine;

namespace RegionEngine
{
    public class Google_Malaysia_Malaysian : Google
    {
        public Google_Malaysia_Malaysian()
            : base()
        {
            SetRegion("countryMY", "ms");
        }
    }
}
