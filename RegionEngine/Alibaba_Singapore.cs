/*
 * Configures an Alibaba English engine for Singapore by setting its website and region "SG".
 */
using CommonEngine;
using Engine;

namespace RegionEngine
{
    public class Alibaba_Singapore : AlibabaEnglish
    {
        public Alibaba_Singapore()
            : base()
        {
            base.WebSite = WebSite.Find((object)this);
            base.Region = "SG";
        }
    }
}
