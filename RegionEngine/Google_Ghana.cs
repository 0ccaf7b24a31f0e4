/*
 * Specializes Google with a constructor that passes the fixed code countryGH to SetRegion.
 */
using CommonEngine;

namespace RegionEngine
{
    /// <summary>
    /// Ghana.
    /// </summary>
    public class Google_Ghana : Google
    {
        public Google_Ghana() : base()
        {
            // Runs only after the base constructor has completed.
            SetRegion("countryGH");
        }
    }
}
