/*
 * Reuses the inherited English engine, setting its website lookup and region code to MY.
 */
using CommonEngine;
using Engine;

namespace RegionEngine
{
    public class Alibaba_Malaysia : AlibabaEnglish
    {
        public Alibaba_Malaysia()
        {
            WebSite = WebSite.Find(this);
            Region = "MY";
        }
    }
}
