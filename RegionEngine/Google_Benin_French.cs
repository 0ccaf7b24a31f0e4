/*
 * Two Google engine subclasses each set region "countryBJ" in their constructors.
 */
namespace RegionEngine {
    public class Google_Benin_English : CommonEngine.Google
    {
        public Google_Benin_English() {
            base.SetRegion("countryBJ");
        }
    }

	public class Google_Benin_French : CommonEngine.Google 
	{
		public Google_Benin_French() {
			// Unlike the class above, this one also passes "fr" to SetRegion.
			base.SetRegion("countryBJ", "fr");
		}
	}
}
