/*
 * Builds a CommonEngine.Google subclass whose constructor, after base setup, calls
 * SetRegion("countryNG", "ha").
 */
namespace RegionEngine
{
	public class Google_FederalRepublicofNigeria_Hausa : CommonEngine.Google
	{
		public Google_FederalRepublicofNigeria_Hausa()
			: base()
		{
			this.SetRegion("countryNG", "ha");
		}
	}
}
