namespace RegionEngine
{
    public class Yahoo_US : CommonEngine.Yahoo
    {
        public Yahoo_US() : base()
        {
            // Set after base() runs, so these values replace any base defaults.
            WebSite = Engine.WebSite.Find(this);
            Region = "us";
        }
    }
}
