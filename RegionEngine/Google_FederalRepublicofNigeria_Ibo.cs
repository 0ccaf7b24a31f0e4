/*
 * Builds a CommonEngine.Google subclass whose constructor, after base setup, calls
 * SetRegion("countryNG", "ig").
 */
namespace RegionEngine
{
	public class Google_FederalRepublicofNigeria_Ibo : CommonEngine.Google
	{
		public Google_FederalRepublicofNigeria_Ibo()
			: base()
		{
			this.SetRegion("countryNG", "ig");
		}
	}
}
