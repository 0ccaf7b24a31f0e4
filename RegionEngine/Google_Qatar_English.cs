/*
 * Sets up the inherited Google engine for Qatar, passing only the country value, unlike the Arabic
 * variant.
 */
using CommonEngine;

namespace RegionEngine
{
    public class Google_Qatar_English : Google
    {
        public Google_Qatar_English()
        {
            SetRegion("countryQA");
        }
    }
}
