/*
 * Gives the inherited Google engine a fixed Thailand region key whenever an instance is
 * constructed.
 */
using CommonEngine;

namespace RegionEngine
{
    public class Google_Thailand : global::CommonEngine.Google
    {
        public Google_Thailand()
        {
            SetRegion("countryTH");
        }
    }
}
