/*
 * Configures an AlibabaEnglish subclass whose constructor looks up its WebSite, then sets Region
 * "TH".
 */
using CommonEngine;
using Engine;

namespace RegionEngine {
	public class Alibaba_Thailand : AlibabaEnglish {
		public Alibaba_Thailand() {
			base.WebSite = Engine.WebSite.Find(this);
			base.Region = "TH";
		}
	}
}
