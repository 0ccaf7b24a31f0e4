/*
 * Specializes AlibabaEnglish with region "IN" and a WebSite found for this instance.
 */
using Engine;



namespace RegionEngine
{
	public class Alibaba_India : CommonEngine.AlibabaEnglish
	{
		public Alibaba_India()
		{
			WebSite = Engine.WebSite.Find(this);
			
			Region = "IN";
		}
	}
}
