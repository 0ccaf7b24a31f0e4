/*
 * A Google subclass whose constructor sets the region "countryLU" with the language "fr".
 */
using CommonEngine; 

namespace RegionEngine
{ 
    public class Google_Luxembourg_French: Google
    { 
        public Google_Luxembourg_French() 
        { 
            SetRegion("countryLU", "fr"); 
        } 
    } 
}
