/*
 * Adapts AlibabaEnglish to Brazil by setting its website and region in the constructor.
 */
using CommonEngine;
using Engine;

namespace RegionEngine
{
    public class Alibaba_Brazil : AlibabaEnglish
    {
        public Alibaba_Brazil()
        {
            WebSite = Engine.WebSite.Find(this);
            Region = "BR";
        }
    }
}
