/*
 * Sets up a Google engine for region code "countryLT", passing SetRegion no language argument.
 */
using CommonEngine;
using Engine;

namespace RegionEngine
{
  public class Google_Lithuania_English : Google
  {
    public Google_Lithuania_English()
    {
      SetRegion("countryLT");
    }
  }
}
