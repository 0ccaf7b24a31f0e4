/*
 * Two Google engine subclasses set region "countryGR" when constructed; only the second also
 * passes "el".
 */
namespace RegionEngine
{
	public class Google_Greece_English : CommonEngine.Google
	{
		public Google_Greece_English() : base() { base.SetRegion("countryGR"); }
	}
	public class Google_Greece_Greek : CommonEngine.Google
	{
		public Google_Greece_Greek() : base() { base.SetRegion("countryGR", "el"); }
	}
}
