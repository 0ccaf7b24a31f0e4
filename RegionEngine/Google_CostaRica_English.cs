/*
 * Builds a CommonEngine.Google variant whose constructor calls SetRegion with countryCR alone.
 */
using CommonEngine;

namespace RegionEngine
{
    public class Google_CostaRica_English : CommonEngine.Google
    {
        public Google_CostaRica_English()
        {
            this.SetRegion("countryCR");
        }
    }
}
