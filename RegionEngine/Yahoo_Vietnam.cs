/*
 * Specializes the Yahoo engine by assigning its site lookup and region "vn".
 */
namespace RegionEngine
{
	public class Yahoo_Vietnam : global::CommonEngine.Yahoo
	{
		public Yahoo_Vietnam ()
		{
			base.WebSite = global::Engine.WebSite.Find (this);
			base.Region = "vn";
		}
	}
}
