/*
 * Three engine variants for Madagascar that share the region string "countryMG" and differ only in
 * the second argument each constructor gives the base SetRegion.
 */
namespace RegionEngine
{
    // ENGLISH LANGUAGE
    public class Google_Madagascar_English : CommonEngine.Google
    {
        public Google_Madagascar_English()
            : base()
        {
            // Only this variant calls SetRegion with one argument, passing no second code.
            base.SetRegion("countryMG");
		}
    }

    // MADAGASCAN LANGUAGE
    public class Google_Madagascar_Madagascan : CommonEngine.Google
    {
        public Google_Madagascar_Madagascan()
            : base()
        {
            base.SetRegion("countryMG", "mg");
		}
    }

    // FRENCH LANGUAGE
    public class Google_Madagascar_French : CommonEngine.Google
    {
        public Google_Madagascar_French()
            : base()
        {
            base.SetRegion("countryMG", "fr");
		}
    }
}
