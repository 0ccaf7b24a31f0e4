/*
 * Yahoo engine variant that looks up its website and sets region "ro".
 */
namespace RegionEngine
{
    public class Yahoo_Romania : CommonEngine.Yahoo
    {

        public Yahoo_Romania()
        {
            base.WebSite = Engine.WebSite.Find(this);

            base.Region = "ro";
        }


    }
}
