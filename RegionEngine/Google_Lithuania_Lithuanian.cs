/*
 * Sets up a Google engine for region code "countryLT" with language code "lt".
 */
using CommonEngine;
using Engine;

namespace RegionEngine
{
  public class Google_Lithuania_Lithuanian : Google
  {
    public Google_Lithuania_Lithuanian()
    {
      SetRegion("countryLT", "lt");
    }
  }
}
