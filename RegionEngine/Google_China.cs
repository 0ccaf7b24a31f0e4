/*
 * Sets up the inherited Google engine with one fixed region value.
 */
namespace RegionEngine
{
    public class Google_China : CommonEngine.Google
    {
        public Google_China()
            : base()
        {
            // Runs only after the base constructor has finished.
            SetRegion("countryCN");
        }
    }
}
