/*
 * Subclasses AlibabaEnglish, setting region "TW" and looking up its website.
 */
using CommonEngine;
using Engine;


namespace RegionEngine
{
	public class Alibaba_Taiwan : AlibabaEnglish
	{
		public Alibaba_Taiwan () : base()
		{
			// Runs after the base constructor, so these assignments replace any base values.
			WebSite = WebSite.Find(this);
			Region  = "TW";
		}
	}
}
