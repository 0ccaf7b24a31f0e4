namespace RegionEngine {
    /// <summary>
    /// Each of these classes only sets the region and language through the inherited SetRegion,
    /// which runs after the base constructor has finished.
    /// </summary>
    public class Google_Latvia_Russian : CommonEngine.Google {
        public Google_Latvia_Russian()
            : base() {
            base.SetRegion("countryLV", "ru");
        }
    }
    public class Google_Latvia_English : CommonEngine.Google {
        public Google_Latvia_English()
            : base() {
            // Passes no language argument, so the language is whatever SetRegion uses when none is
            // given.
            base.SetRegion("countryLV");
        }
    }
    public class Google_Latvia_Latvian : CommonEngine.Google {
        public Google_Latvia_Latvian()
            : base() {
            base.SetRegion("countryLV", "lv");
        }
    }
    public class Google_Latvia_Lithuanian : CommonEngine.Google {
        public Google_Latvia_Lithuanian()
            : base() {
            // The region stays "countryLV"; only the language code "lt" sets this class apart from
            // the others.
            base.SetRegion("countryLV", "lt");
        }
    }
}
