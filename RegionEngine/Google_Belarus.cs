/*
 * Three Google subclasses each fix the region to "countryBY" in their constructor and differ only
 * in the second SetRegion argument: none, "be" or "ru".
 */
using CommonEngine;

namespace RegionEngine
{
    public class Google_Belarus_English : Google
    {
        public Google_Belarus_English()
        {
            // Unlike the two classes below, this one passes no second argument.
            SetRegion("countryBY");
        }
    }

    public class Google_Belarus_Byelorussian : Google
    {
        public Google_Belarus_Byelorussian()
        {
            SetRegion("countryBY", "be");
        }
    }

    public class Google_Belarus_Russian : Google
    {
        public Google_Belarus_Russian()
        {
            SetRegion("countryBY", "ru");
        }
    }
}
