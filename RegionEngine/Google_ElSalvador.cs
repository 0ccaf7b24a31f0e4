/*
 * Two Google subclasses each call SetRegion with countrySV when constructed; the Spanish one also
 * passes es.
 */
using CommonEngine;

namespace RegionEngine
{
    public class Google_ElSalvador_English : Google
    {
        public Google_ElSalvador_English()
        {
            this.SetRegion("countrySV");
        }
    }

    public class Google_ElSalvador_Spanish : Google
    {
        public Google_ElSalvador_Spanish()
        {
            this.SetRegion("countrySV", "es");
        }
    }
}
