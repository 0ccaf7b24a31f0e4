/*
 * Specializes Google only by passing "countrySB" to SetRegion at construction.
 */
using CommonEngine;

namespace RegionEngine
{
    public class Google_SolomonIslands : Google
    {
        public Google_SolomonIslands()
        {
            SetRegion("countrySB");
        }
    }
}
