/*
 * Sets up a Yahoo engine whose web site comes from Engine.WebSite.Find(this) and whose region is
 * "om".
 */
namespace RegionEngine
{
    public class Yahoo_Oman : CommonEngine.Yahoo
    {
        public Yahoo_Oman() {
            this.WebSite = Engine.WebSite.Find(this);
            Region = "om";
        }
    }
}
