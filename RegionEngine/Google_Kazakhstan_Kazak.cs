using CommonEngine;

namespace RegionEngine
{
    public class Google_Kazakhstan_Kazak : Google
    {
        public Google_Kazakhstan_Kazak()
            : base()
        {
            // Same country code as the sibling engines, with "kk" (Kazakh) as the language argument.
            this.SetRegion("countryKZ", "kk");
        }
    }
}
