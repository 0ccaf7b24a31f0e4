/*
 * Configures the inherited Google engine for Singapore by passing a region code when constructed.
 */
using CommonEngine;

namespace RegionEngine
{
    /// <summary>
    /// Google_Singapore.
    /// </summary>
    public class Google_Singapore : Google
    {
        public Google_Singapore()
            : base()
        {
            SetRegion("countrySG");
        }
    }
}
