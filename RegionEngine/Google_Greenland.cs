/*
 * Two CommonEngine.Google subclasses set their region in their constructors, after the base
 * constructor runs.
 */
namespace RegionEngine
{
    public class Google_Greenland_English: CommonEngine.Google
    {
        public Google_Greenland_English()
            : base()
        {
            SetRegion("countryGL");
        }
    }
}

namespace RegionEngine
{
    public class Google_Greenland_Denish: CommonEngine.Google
    {
        public Google_Greenland_Denish()
            : base()
        {
            // Same region string as the class above, plus a second "da" argument.
            SetRegion("countryGL", "da");
        }
    }
}
