/*
 * Defines two Google engine subclasses for Senegal; each constructor calls SetRegion with
 * "countrySN" after the base constructor runs.
 */
namespace RegionEngine
{
    public class Google_Senegal_English : CommonEngine.Google
    {
        public Google_Senegal_English() : base()
        {
            this.SetRegion("countrySN");
        }
    }

    public class Google_Senegal_French : CommonEngine.Google
    {
        public Google_Senegal_French() : base()
        {
            // Differs from the other class only by passing "fr" as a second argument.
            this.SetRegion("countrySN", "fr");
        }
    }
}
