/*
 * Two Google engine subclasses set the Cuba region in their constructors; the Spanish one also
 * passes language code "es".
 */
namespace RegionEngine
{
    public class Google_Cuba_English : CommonEngine.Google
    {
        public Google_Cuba_English()
        {
            SetRegion("countryCU");
        }
    }

    public class Google_Cuba_Spanish : CommonEngine.Google
    {
        public Google_Cuba_Spanish()
        {
            SetRegion("countryCU", "es");
        }
    }
}
