/*
 * Google engine subclass whose constructor sets region countryJP and language ja.
 */
using CommonEngine;

namespace RegionEngine
{
    public class Google_Japan_Japanese : global::CommonEngine.Google
    {
        public Google_Japan_Japanese()
        {
            // Unlike the English variant, a second argument supplies the language code.
            SetRegion("countryJP", "ja");
        }
    }
}
