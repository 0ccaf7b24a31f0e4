/*
 * Adapts the inherited English Alibaba engine to Australia by looking up its web site and setting
 * region code AU.
 */
namespace RegionEngine
{
    using global::CommonEngine;
    using global::Engine;

    public class Alibaba_Australia : AlibabaEnglish
    {

        public Alibaba_Australia()
        {
            WebSite = WebSite.Find(this);

            Region = "AU";
        }
    }
}
