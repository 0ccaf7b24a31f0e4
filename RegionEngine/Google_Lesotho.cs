/*
 * Builds a Google engine preset to the "countryLS" region when constructed.
 */
using CommonEngine;

namespace RegionEngine
{
    public class Google_Lesotho : Google
    {
        public Google_Lesotho()
            : base()
        {
            this.SetRegion("countryLS");
        }
    }
}
