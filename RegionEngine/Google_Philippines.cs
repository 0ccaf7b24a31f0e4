/*
 * Specializes the common Google engine by fixing its region in the constructor.
 */
namespace RegionEngine
{
    public class Google_Philippines : CommonEngine.Google
    {
        public Google_Philippines()
        {
            SetRegion("countryPH");
        }
    }
}
