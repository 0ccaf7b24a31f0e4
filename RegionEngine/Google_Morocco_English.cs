/*
 * Configures the base Google engine through SetRegion with the region code "countryMA" alone and
 * no language argument.
 */
namespace RegionEngine {

	public class Google_Morocco_English : global::CommonEngine.Google {
		
		public Google_Morocco_English() : base() {
			SetRegion( "countryMA" );
		}
	}
}
