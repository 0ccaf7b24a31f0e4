/*
 * Specializes the common Google engine, fixing its region to "countryNF" at construction.
 */
namespace RegionEngine
{
    public class Google_NorfolkIsland : CommonEngine.Google
    {
        public Google_NorfolkIsland() : base()
        {
            this.SetRegion("countryNF");
        }
    }
}
