/*
 * A Google subclass whose constructor sets the region "countryLU" with the language "de".
 */
using CommonEngine; 

namespace RegionEngine
{ 
    public class Google_Luxembourg_German: Google
    { 
        public Google_Luxembourg_German() 
        { 
            SetRegion("countryLU", "de"); 
        } 
    } 
}
