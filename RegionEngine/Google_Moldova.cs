/*
 * Three Google subclasses each set the Moldova country through SetRegion in their constructor; two
 * also pass a language code.
 */
using CommonEngine;
using Engine;

namespace RegionEngine
{
    public class Google_Moldova_English : Google
    {
        public Google_Moldova_English()
        {
            // No language argument is given here.
            SetRegion("countryMD");
        }
    }
	
   	public class Google_Moldova_Moldovan : Google
	{
		public Google_Moldova_Moldovan()
		{
            // The "mo" code selects the Moldovan interface language alongside the country.
            SetRegion("countryMD", "mo");
		}
	}
	
    public class Google_Moldova_Russian : Google
    {
        public Google_Moldova_Russian()
        {
            // Passes "ru" as the language code.
            SetRegion("countryMD", "ru");
        }
    }
}
