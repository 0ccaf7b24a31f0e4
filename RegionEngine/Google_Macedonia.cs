/*
 * Two Google subclasses whose constructors differ only in how they call SetRegion: with
 * "countryMK" alone, or with "mk" added.
 */
using CommonEngine;

namespace RegionEngine
{
    public class Google_Macedonia_English : Google
    {
        public Google_Macedonia_English()
        {
            SetRegion("countryMK");
        }
    }

    public class Google_Macedonia_Macedonia : Google
    {
        public Google_Macedonia_Macedonia()
        {
            SetRegion("countryMK", "mk");
        }
    }
}
