namespace RegionEngine {
    public class Google_Djibouti_English : CommonEngine.Google {
        public Google_Djibouti_English ()  {
            // Passes only the region code; the two classes below also pass a language code.
            SetRegion("countryDJ");
        }
    }
    public class Google_Djibouti_French : CommonEngine.Google {
        public Google_Djibouti_French ()  {
            SetRegion("countryDJ", "fr");
        }
    }
    public class Google_Djibouti_Arabic : CommonEngine.Google {
        public Google_Djibouti_Arabic ()  {
            // Same region code as both other classes, with "ar" as language.
            SetRegion("countryDJ", "ar") ;
        }
    }
}
