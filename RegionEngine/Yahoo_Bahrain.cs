namespace RegionEngine
{
	/// <summary>
	/// Yahoo Parser for Bahrain
    ///  - Yahoo website region for Bahrain
	/// </summary>
	public class Yahoo_Bahrain : CommonEngine.Yahoo
	{
		/// <summary>
		/// Constructor
		/// </summary>
		public Yahoo_Bahrain()
		{
			// Get WebSite address
            base.WebSite = Engine.WebSite.Find(this);

			// Region code of Bahrain
			base.Region = "bh";
		}
	}
}
