/*
 * Two Google subclasses whose constructors only call SetRegion with the same country value,
 * differing in whether a second argument is passed.
 */
namespace RegionEngine
{
    using CommonEngine;

    public class Google_SaoTomeandPrincipe_English : Google
    {
        public Google_SaoTomeandPrincipe_English()
        {
            // Passes no second argument, unlike the constructor below.
            SetRegion("countryST");
        }
    }

    public class Google_SaoTomeandPrincipe_Portuguese : Google
    {
        public Google_SaoTomeandPrincipe_Portuguese()
        {
            SetRegion("countryST", "pt");
        }
    }
}
