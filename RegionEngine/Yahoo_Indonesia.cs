/*
 * Specializes the base Yahoo engine by looking up its website and setting region "id".
 */
namespace RegionEngine
{
	public class Yahoo_Indonesia : CommonEngine.Yahoo
	{
		public Yahoo_Indonesia() : base()
		{
			this.WebSite = Engine.WebSite.Find(this);
			this.Region = "id";
		}
	}
}
