/*
 * Yahoo subclass whose constructor looks up its WebSite from this instance and sets Region to
 * "bg".
 */
using CommonEngine;
using Engine;

namespace RegionEngine {
	public class Yahoo_Bulgarian : Yahoo {
		public Yahoo_Bulgarian()
		{
			base.WebSite = global::Engine.WebSite.Find(this);
			base.Region = "bg";
		}
	}
}
