/*
 * Sets the inherited Google engine's region to "countrySL" at construction.
 */
using CommonEngine;

namespace RegionEngine
{
    public class Google_SierraLeone : CommonEngine.Google
    {
        public Google_SierraLeone()
        {
            SetRegion("countrySL");
        }
    }
}
