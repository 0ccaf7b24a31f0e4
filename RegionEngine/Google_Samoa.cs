namespace RegionEngine
{
	public class Google_Samoa : CommonEngine.Google
	{
		///<summary>
		///Constructor of the derived Engine
		///</summary>
		public Google_Samoa()
		{
			// Sets the region once at construction, so every instance is configured for Samoa.
			base.SetRegion("countryWS");
		}
	} // Google_Samoa
} // RegionEngine
