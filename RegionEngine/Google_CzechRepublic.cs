/*
 * Defines two Google variants for region "countryCZ", differing only in whether SetRegion also
 * gets a language code.
 */
using CommonEngine;
namespace RegionEngine
{
 public class Google_CzechRepublic_English : Google {
  public Google_CzechRepublic_English() {
   SetRegion("countryCZ");
  }
 }
 public class Google_CzechRepublic_Czech : Google {
  public Google_CzechRepublic_Czech() {
   SetRegion("countryCZ", "cs");
  }
 }
}
