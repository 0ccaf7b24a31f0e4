/*
 * Sets up the English Alibaba engine with a looked-up site and region CN.
 */
namespace RegionEngine
{
    public class Alibaba_China : global::CommonEngine.AlibabaEnglish
    {
        public Alibaba_China()
        {
            // Looks up the site using this instance.
            base.WebSite = global::Engine.WebSite.Find(this);
            base.Region  = "CN";
        }
    }
}
