/*
 * Specializes the inherited Google engine by setting region "countryBS" when constructed.
 */
using CommonEngine;
using Engine;
namespace RegionEngine
{
	public class Google_Bahamas : CommonEngine.Google
	{
		
		public Google_Bahamas()
		{
			SetRegion("countryBS");
		}		
		
	}
}
