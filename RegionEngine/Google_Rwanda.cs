/*
 * Four Google engine variants for Rwanda, each setting the same "countryRW" region in its
 * constructor and differing only in the language code passed alongside it.
 */
namespace RegionEngine
{
    public class Google_Rwanda_English : CommonEngine.Google
    {
        public Google_Rwanda_English()
        {
            // No language code is passed here, so the language is left to what the one-argument
            // SetRegion call chooses.
            this.SetRegion("countryRW");
        }
    }

    public class Google_Rwanda_French : CommonEngine.Google
    {
        public Google_Rwanda_French()
        {
            this.SetRegion("countryRW", "fr");
        }
    }

    public class Google_Rwanda_Kinyarwanda : CommonEngine.Google
    {
        public Google_Rwanda_Kinyarwanda()
        {
            this.SetRegion("countryRW", "rw");
        }
    }

    public class Google_Rwanda_kiswahili : CommonEngine.Google
    {
        public Google_Rwanda_kiswahili()
        {
            this.SetRegion("countryRW", "sw");
        }
    }
}
