/*
 * Two CommonEngine.Google subclasses call SetRegion("countryTR") in their constructors; the
 * Turkish one also passes "tr".
 */
namespace RegionEngine
{
	public class Google_Turkey_English : CommonEngine.Google
	{

		public Google_Turkey_English()
		{
			SetRegion("countryTR");
		}

	}


	public class Google_Turkey_Turkish : CommonEngine.Google
	{
		public Google_Turkey_Turkish()
		{
			SetRegion("countryTR", "tr");
		}
	}
}
