/*
 * Configures the base Google engine by passing the region code "countryMA" and language "ar" to
 * SetRegion.
 */
namespace RegionEngine {

	public class Google_Morocco_Arabic : global::CommonEngine.Google {
		
		public Google_Morocco_Arabic() : base() {
			SetRegion( "countryMA", "ar" );
		}
	}
}
