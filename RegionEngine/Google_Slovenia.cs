using CommonEngine;
namespace RegionEngine
{
    public class Google_Slovenia_English : Google
    {
        public Google_Slovenia_English()
        {
            // Passes only the region code; the class below passes the same code plus "sl".
            this.SetRegion("countrySI");
        }
    }
    public class Google_Slovenia_Slovenian : Google
    {
        public Google_Slovenia_Slovenian()
        {
            // Same region code as the English class, with "sl" as an extra second argument.
            this.SetRegion("countrySI", "sl");
        }
    }
}
