/*
 * Sets up an AlibabaEnglish engine with its website and region code EG.
 */
namespace RegionEngine
{
    public class Alibaba_Egypt : CommonEngine.AlibabaEnglish
    {
        public Alibaba_Egypt()
        {
            WebSite = Engine.WebSite.Find(this);

            Region = "EG";
        }
    }
}
