/*
 * Sets up the inherited Google search with the "countryHK" region when an instance is constructed.
 */
using Engine;
using CommonEngine;

namespace RegionEngine
{
    // Inherits Google generic Search function
    public class Google_HongKong : CommonEngine.Google
    {
        public Google_HongKong()
            : base()
        {
            // This runs only after the base constructor has finished.
            this.SetRegion("countryHK");
        }
    }
}
