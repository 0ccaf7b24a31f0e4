/*
 * Configures the Google base for the same countrySC region, adding the "fr" language argument.
 */
using CommonEngine;

namespace RegionEngine
{
public class Google_SeychellesIslands_French : Google
{
        public Google_SeychellesIslands_French() {
        SetRegion("countrySC", "fr");
    }
}
}
