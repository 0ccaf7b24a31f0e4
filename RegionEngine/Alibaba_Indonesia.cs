/*
 * Specializes the AlibabaEnglish engine by looking up its own website entry and setting region
 * code "ID".
 */
namespace RegionEngine
{
    public class Alibaba_Indonesia : CommonEngine.AlibabaEnglish
    {
        #region construct
        public Alibaba_Indonesia()
        {
            WebSite = Engine.WebSite.Find(this);
            Region = "ID";
        }
        #endregion
    } //class
} //namespace
