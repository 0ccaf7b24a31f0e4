/*
 * Configures the Google base for the countrySC region, passing no language argument.
 */
using CommonEngine;

namespace RegionEngine
{
public class Google_SeychellesIslands_English : Google
{
        public Google_SeychellesIslands_English() {
        SetRegion("countrySC");
    }
}
}
