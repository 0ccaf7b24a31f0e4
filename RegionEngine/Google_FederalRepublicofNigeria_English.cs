/*
 * Builds a CommonEngine.Google subclass whose constructor, after base setup, calls SetRegion with
 * "countryNG" alone.
 */
namespace RegionEngine
{
	public class Google_FederalRepublicofNigeria_English : CommonEngine.Google
	{
		public Google_FederalRepublicofNigeria_English()
			: base()
		{
			this.SetRegion("countryNG");
		}
	}
}
