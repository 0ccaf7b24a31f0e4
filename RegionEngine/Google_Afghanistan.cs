/*
 * Three Google subclasses each set their region in the constructor by calling SetRegion with
 * "countryAF"; two also pass a second code.
 */
using CommonEngine;

namespace RegionEngine
{
	public class Google_Afghanistan_English : Google
    {
        public Google_Afghanistan_English()
		{
			// Unlike the other two classes, no second code is passed here.
			this.SetRegion("countryAF");
		}
    }

    public class Google_Afghanistan_Pushtu : Google
    {
        public Google_Afghanistan_Pushtu()
		{
			this.SetRegion("countryAF", "ps");
		}
    }

	public class Google_Afghanistan_Sanskrit : Google
    {
        public Google_Afghanistan_Sanskrit()
		{
			this.SetRegion("countryAF", "fa");
		}
    }
}
