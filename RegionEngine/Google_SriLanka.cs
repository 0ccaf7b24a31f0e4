/*
 * Three Google subclasses set the same Sri Lanka region in their constructors and differ only in
 * the second SetRegion argument, which English omits.
 */
using CommonEngine;

namespace RegionEngine
{
    public class Google_SriLanka_English : Google
    {
        public Google_SriLanka_English()
        {
            // With no second argument, the value for this case is whatever SetRegion's own
            // definition supplies.
            this.SetRegion("countryLK");
        }
    }


    public class Google_SriLanka_Sinhala : Google
    {
        public Google_SriLanka_Sinhala()
        {
            this.SetRegion("countryLK", "si");
        }
    }


    public class Google_SriLanka_Tamil : Google
    {
        public Google_SriLanka_Tamil()
        {
            this.SetRegion("countryLK", "ta");
        }
    }
}
