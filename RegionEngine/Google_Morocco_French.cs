/*
 * Configures the base Google engine by passing the region code "countryMA" and language "fr" to
 * SetRegion.
 */
namespace RegionEngine {

	public class Google_Morocco_French : global::CommonEngine.Google {
		
		public Google_Morocco_French() : base() {
			SetRegion( "countryMA", "fr" );
		}
	}
}
