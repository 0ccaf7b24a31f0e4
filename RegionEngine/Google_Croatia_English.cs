/*
 * Two Google subclasses set region "countryHR" in their constructors, one also passing language
 * "hr".
 */
using CommonEngine;

namespace RegionEngine {
	public class Google_Croatia_English: Google {
		
		public Google_Croatia_English() {
			SetRegion("countryHR");
		}
	}


	public class Google_Croatia_Croatian: Google {
		
		public Google_Croatia_Croatian() {
			SetRegion("countryHR", "hr");
		}
	}
}
