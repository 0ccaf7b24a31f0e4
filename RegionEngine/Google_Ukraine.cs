/*
 * Three Google subclasses each call SetRegion in their constructor with the same region, differing
 * only in the second argument.
 */
using CommonEngine;

namespace RegionEngine
{
    public class Google_Ukraine_English : Google
    {
        public Google_Ukraine_English()
        {
            // Passes no second argument, unlike its two siblings.
            SetRegion("countryUA");
        }
    }
    public class Google_Ukraine_Ukrainian : Google
    {
        public Google_Ukraine_Ukrainian()
        {
            SetRegion("countryUA", "uk");
        }
    }
    public class Google_Ukraine_Russian : Google
    {
        public Google_Ukraine_Russian()
        {
            SetRegion("countryUA", "ru");
        }
    }
}
