/*
 * Subclasses Google, and its constructor passes "countryVI" to the inherited SetRegion method.
 */
using CommonEngine;
using Engine;

namespace RegionEngine
{
    public class Google_USVirginIslands : Google
    {
        public Google_USVirginIslands()
            : base()
        {
            base.SetRegion("countryVI");
        }
    }
}
