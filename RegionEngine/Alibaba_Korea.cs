/*
 * Reuses the AlibabaEnglish engine unchanged, only assigning its site lookup and the "KR" region
 * code.
 */
using Engine;

namespace RegionEngine
{
    public class Alibaba_Korea : CommonEngine.AlibabaEnglish
    {
        public Alibaba_Korea() : base()
        {
            WebSite = WebSite.Find(this);
            Region = "KR";
        }
    }
}
