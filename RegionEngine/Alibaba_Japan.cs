/*
 * Reuses the English engine, setting its site via lookup and its region to JP.
 */
using Engine;
using CommonEngine;

namespace RegionEngine
{
    public class Alibaba_Japan : AlibabaEnglish
    {
        public Alibaba_Japan()
            : base()
        {
            base.WebSite = WebSite.Find(this);
            base.Region = "JP";
        }
    }
}
