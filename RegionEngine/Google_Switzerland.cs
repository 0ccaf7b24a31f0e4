/*
 * Defines five Google subclasses whose constructors each run the base constructor and then call
 * SetRegion with "countryCH"; all but the English one also pass a two-letter code as the second
 * argument.
 */
using CommonEngine;

namespace RegionEngine {
    public class Google_Switzerland_English : Google {
        public Google_Switzerland_English() : base() {
            // Only the country is passed here, so the language code that the sibling classes
            // supply is left out.
            this.SetRegion("countryCH");
        }
    }

    public class Google_Switzerland_German : Google {
        public Google_Switzerland_German() : base() {
            this.SetRegion("countryCH", "de");
        }
    }

    public class Google_Switzerland_French : Google {
        public Google_Switzerland_French() : base() {
            this.SetRegion("countryCH", "fr");
        }
    }

    public class Google_Switzerland_Italian : Google {
        public Google_Switzerland_Italian() : base() {
            this.SetRegion("countryCH", "it");
        }
    }

    public class Google_Switzerland_Romanian : Google {
        public Google_Switzerland_Romanian() : base() {
            this.SetRegion("countryCH", "rm");
        }
    }
}
