/*
 * Subclasses Google; its constructor runs the base constructor, then calls SetRegion with
 * "countryID".
 */
using CommonEngine;

namespace RegionEngine
{
    public class Google_Indonesia : Google
    {
        public Google_Indonesia()
            : base()
        {
            SetRegion("countryID");
        }        
    }
}
