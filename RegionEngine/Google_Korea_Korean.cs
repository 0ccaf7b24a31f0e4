/*
 * Sets up the inherited Google engine with region countryKR and language code "ko".
 */
namespace RegionEngine {
	public class Google_Korea_Korean : CommonEngine.Google {
		public Google_Korea_Korean() {
			base.SetRegion("countryKR", "ko");
		}
	}
}
