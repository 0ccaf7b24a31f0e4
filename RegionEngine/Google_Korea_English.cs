/*
 * Sets up the inherited Google engine with region countryKR, passing no language argument to
 * SetRegion.
 */
namespace RegionEngine {
	public class Google_Korea_English : CommonEngine.Google {
		public Google_Korea_English() {
			base.SetRegion("countryKR");
		}
	}
}
