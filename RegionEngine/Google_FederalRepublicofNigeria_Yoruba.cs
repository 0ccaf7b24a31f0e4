/*
 * Builds a CommonEngine.Google subclass whose constructor, after base setup, calls
 * SetRegion("countryNG", "yo").
 */
namespace RegionEngine
{
	public class Google_FederalRepublicofNigeria_Yoruba : CommonEngine.Google
	{
		public Google_FederalRepublicofNigeria_Yoruba()
			: base()
		{
			this.SetRegion("countryNG", "yo");
		}
	}
}
