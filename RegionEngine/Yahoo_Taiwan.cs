/*
 * Configures the inherited Yahoo engine for Taiwan by setting its website and "tw" region.
 */
using Engine;

namespace RegionEngine
{
	public class Yahoo_Taiwan : CommonEngine.Yahoo
	{
		public Yahoo_Taiwan()
		{
			WebSite = Engine.WebSite.Find(this);
            Region = "tw";
        }

    }
}
