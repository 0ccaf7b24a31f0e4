/*
 * Three Google engine variants for Norway, each setting its region once in its constructor through
 * the base class's SetRegion; they differ only in the language code passed.
 */
using Engine;

namespace RegionEngine
{
    // Languages used in Google
    //
    // Norwegian      = no
    // Vestlandet     = nn


    public class Google_Norway_English : global::CommonEngine.Google
    {
        public Google_Norway_English()
        {
            // The single-argument call passes the country code without any language code.
            this.SetRegion("countryNO");
        }
    }

    public class Google_Norway_Norwegian : global::CommonEngine.Google
    {
        public Google_Norway_Norwegian()
        {
            this.SetRegion("countryNO", "no");
        }
    }

    public class Google_Norway_Vestlandet : global::CommonEngine.Google
    {
        public Google_Norway_Vestlandet()
        {
            this.SetRegion("countryNO","nn");
        }
    }

}
