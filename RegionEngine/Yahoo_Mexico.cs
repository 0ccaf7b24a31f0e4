namespace RegionEngine
{
    /// <summary>
    /// Inherits Yahoo behavior unchanged, setting only WebSite and Region.
    /// </summary>
    public class Yahoo_Mexico : CommonEngine.Yahoo
    {
        public Yahoo_Mexico()
        {
            this.WebSite = Engine.WebSite.Find(this);
            // "mx" is Mexico's country code.
            this.Region = "mx";
        }
    }
}
