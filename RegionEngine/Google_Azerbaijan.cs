/*
 * Three Google subclasses each pass the same region code to SetRegion in their constructors, two
 * of them adding a language code.
 */
using CommonEngine;

namespace RegionEngine
{
    public class Google_Azerbaijan_English : Google
    {
        public Google_Azerbaijan_English()
        {
            // Only the region is passed here, so the language is left to SetRegion.
            SetRegion("countryAZ");
        }
    }

    public class Google_Azerbaijan_Azerbaijan : Google
    {
        public Google_Azerbaijan_Azerbaijan()
        {
            SetRegion("countryAZ", "az");
        }
    }

    public class Google_Azerbaijan_Russian : Google
    {
        public Google_Azerbaijan_Russian()
        {
            SetRegion("countryAZ", "ru");
        }
    }
}
