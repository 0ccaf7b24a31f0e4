/*
 * Builds a CommonEngine.Google variant whose constructor calls SetRegion with countryCR and "es".
 */
using CommonEngine;

namespace RegionEngine
{
    public class Google_CostaRica_Spanish : CommonEngine.Google
    {
        public Google_CostaRica_Spanish()
        {
            this.SetRegion("countryCR", "es");
        }
    }
}
