namespace RegionEngine {
    public class Google_Bulgarian_English: CommonEngine.Google {
        public Google_Bulgarian_English() {
            // Sets only the region code, with no second argument, unlike the class below.
            SetRegion("countryBG");
        }
    }

    public class Google_Bulgarian_Bulgarian : CommonEngine.Google {
        public Google_Bulgarian_Bulgarian() {
            // Uses the same region code and also passes "bg" as a second argument.
            SetRegion("countryBG", "bg");
        }
    }
}
