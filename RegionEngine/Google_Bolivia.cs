using CommonEngine;

namespace RegionEngine
{
  /// <summary>
  /// Bolivia region subclass of Google specification.
  /// </summary>
  public class Google_Bolivia : CommonEngine.Google
  {
    /// <summary>
    /// Constructor for the model region specification.
    /// </summary>
    public Google_Bolivia()
    {
      // Region is set at construction, so every query uses Bolivia's setting.
      SetRegion("countryBO");
    }
  }
}
