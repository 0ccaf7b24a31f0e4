/*
 * Declares two Google subclasses that differ only in their constructors' SetRegion call: both pass
 * "countrySA", and the Arabic class also passes "ar".
 */
using CommonEngine;
using Engine;

namespace RegionEngine
{
        #region English
        public class Google_SaudiArabia_English : Google
        {
            public Google_SaudiArabia_English()
            {
                SetRegion("countrySA");
            }
        }
        #endregion

        #region Arabic
        public class Google_SaudiArabia_Arabic : Google
        {
            public Google_SaudiArabia_Arabic()
            {
                SetRegion("countrySA", "ar");
            }
        }
        #endregion

}
