using CommonEngine;

namespace RegionEngine
{
    /// <summary>
    /// Google web Search engine class for UAE region(English Results)
    /// </summary>
    public class Google_UAE_English : Google
    {
        public Google_UAE_English()
        {
            SetRegion("countryAE");
        }
    }

    /// <summary>
    /// Google web Search engine class for UAE region(Arabic Results)
    /// </summary>
    public class Google_UAE_Arabic : Google
    {
        public Google_UAE_Arabic()
        {
            // Same country as the English engine; only the added "ar" language code differs.
            SetRegion("countryAE", "ar");
        }
    }
}
