/*
 * Google engine subclass whose constructor calls SetRegion with "countryMY" and no second
 * argument.
 */
using CommonEngine;
using Engine;

namespace RegionEngine
{
    public class Google_Malaysia_English : Google
    {
        public Google_Malaysia_English()
            : base()
        {
            SetRegion("countryMY");
        }
    }
}
