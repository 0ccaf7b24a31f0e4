/*
 * Configures an AlibabaEnglish engine for Hong Kong, with region code "HK".
 */
using Engine;

namespace RegionEngine
{
    public class Alibaba_HongKong : CommonEngine.AlibabaEnglish
    {
        public Alibaba_HongKong()
            : base()
        {
            // The site lookup receives this instance after the base constructor has run.
            WebSite = Engine.WebSite.Find(this);
            Region = "HK";
        }
    }


}
