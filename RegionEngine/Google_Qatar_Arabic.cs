/*
 * Sets up the inherited Google engine for Qatar, passing a country value and an "ar" language
 * argument.
 */
using CommonEngine;

namespace RegionEngine
{
    public class Google_Qatar_Arabic : Google
    {
        public Google_Qatar_Arabic()
        {
            SetRegion("countryQA", "ar");
        }
    }
}
