/*
 * Two Google engine variants for Mongolia that differ only in their constructor's SetRegion call:
 * one passes "countryMN" alone, the other adds "mn" as a second argument.
 */
namespace RegionEngine
{
    /// <summary>
    /// Google_Mongolia_English
    /// </summary>
    public class Google_Mongolia_English : CommonEngine.Google
    {
        public Google_Mongolia_English()
        {
            this.SetRegion("countryMN");
        }
    }

    /// <summary>
    /// Google_Mongolia_Mongolian
    /// </summary>
    public class Google_Mongolia_Mongolian : CommonEngine.Google
    {
        public Google_Mongolia_Mongolian()
        {
            this.SetRegion("countryMN", "mn");
        }
    }

}
