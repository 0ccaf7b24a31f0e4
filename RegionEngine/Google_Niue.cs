/*
 * Defines a Google subclass whose constructor passes "countryNU" to the inherited SetRegion.
 */
using CommonEngine;
using Engine;

namespace RegionEngine
{
    public class Google_Niue : Google
    {
        public Google_Niue()
        {
            this.SetRegion("countryNU");
        }
    }
}
