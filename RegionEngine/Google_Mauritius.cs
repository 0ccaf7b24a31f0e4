/*
 * Two Google subclasses whose constructors differ only in the arguments they pass to SetRegion.
 */
using CommonEngine;

namespace RegionEngine
{
  public class Google_Mauritius_English : Google
  {
    public Google_Mauritius_English() : base()
    {
      // Gives no second argument, unlike the class below, which adds "fr".
      SetRegion("countryMU");
    }
  }
  public class Google_Mauritius_French : Google
  {
    public Google_Mauritius_French() : base()
    {
      SetRegion("countryMU", "fr");
    }
  }
}
