/*
 * Three Google subclasses for Uzbekistan whose constructors differ only in the SetRegion call: all
 * pass countryUZ, and two add a language code.
 */
using CommonEngine;
using Engine;

namespace RegionEngine
{
    public class Google_Uzbekistan_English : Google
    {
        public Google_Uzbekistan_English(): base()
        { 
            // Unlike the two classes below, no language argument is passed here.
            SetRegion("countryUZ");
        }
    }

    public class Google_Uzbekistan_Uzbek : Google
    {
        public Google_Uzbekistan_Uzbek(): base()
        { 
            SetRegion("countryUZ", "uz");
        }
    }

    public class Google_Uzbekistan_Russian : Google
    {
        public Google_Uzbekistan_Russian(): base()
        { 
            SetRegion("countryUZ", "ru");
        }
    }
}
