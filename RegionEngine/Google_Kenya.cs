/*
 * Subclasses Google and sets the region to "countryKE" after base construction.
 */
using CommonEngine;
namespace RegionEngine
{
    public class Google_Kenya : Google
    {
        public Google_Kenya()
            : base()
        {
            SetRegion("countryKE");
        }
    }
}
