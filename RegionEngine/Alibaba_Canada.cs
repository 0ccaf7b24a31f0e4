/*
 * Sets up an AlibabaEnglish engine, looking up its site via WebSite.Find and fixing region "CA".
 */
namespace RegionEngine
{
    using Engine;

    public class Alibaba_Canada : CommonEngine.AlibabaEnglish
    {
        public Alibaba_Canada()
        {
            WebSite = WebSite.Find(this);
            Region = "CA";
        }
    }
}
