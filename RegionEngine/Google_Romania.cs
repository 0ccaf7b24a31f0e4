/*
 * Declares four Google subclasses whose constructors differ only in the arguments they pass to
 * SetRegion, all sharing "countryRO".
 */
#region
using CommonEngine;
#endregion

namespace RegionEngine
{
    /// <summary>
    /// Unlike the three classes below, this one passes SetRegion no second string.
    /// </summary>
    public class Google_Romania_English : Google
    { public Google_Romania_English() { this.SetRegion("countryRO"); } }

    public class Google_Romania_Romanian : Google
    { public Google_Romania_Romanian() { this.SetRegion("countryRO", "ro"); } }

    public class Google_Romania_Hungarian : Google
    { public Google_Romania_Hungarian() { this.SetRegion("countryRO", "hu"); } }

    public class Google_Romania_German : Google
    { public Google_Romania_German() { this.SetRegion("countryRO", "de"); } }
}
