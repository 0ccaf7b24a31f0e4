/*
 * Four Google subclasses each set the region code "countryBE" in their constructor, and three also
 * pass a language code to SetRegion.
 */
using CommonEngine;
using Engine;

namespace RegionEngine {
  public class Google_Belgium_English : Google {
    /// <summary>
    /// Only this variant calls SetRegion with the region code alone and no language argument.
    /// </summary>
    public Google_Belgium_English() : base() {
      base.SetRegion("countryBE");
    }
  }

  public class Google_Belgium_French : Google {
    public Google_Belgium_French() : base() {
      base.SetRegion("countryBE", "fr");
    }
  }

  public class Google_Belgium_Dutch : Google {
    public Google_Belgium_Dutch() : base() {
      base.SetRegion("countryBE", "nl");
    }
  }

  public class Google_Belgium_German : Google {
    public Google_Belgium_German() : base() {
      base.SetRegion("countryBE", "de");
    }
  }
}
