/*
 * Specializes the English base engine for the Philippines by setting its site and region.
 */
using CommonEngine;
using Engine;

namespace RegionEngine
{
    public class Alibaba_Philippines : AlibabaEnglish
    {
        public Alibaba_Philippines()
        {
            WebSite = WebSite.Find(this);
            Region = "PH";
        }
    }
}
