/*
 * A Google subclass whose constructor sets the region "countryLU" and passes no language argument.
 */
using CommonEngine; 

namespace RegionEngine
{ 
    public class Google_Luxembourg_English: Google
    { 
        public Google_Luxembourg_English() 
        { 
            SetRegion("countryLU"); 
        } 
    } 
}
