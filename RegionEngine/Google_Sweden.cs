/*
 * Three Google engine variants for Sweden; each constructor sets region "countrySE", and the
 * Swedish and German variants also pass a language code.
 */
using System; namespace RegionEngine{ public class Google_Sweden_English : global::CommonEngine.Google {
/// <summary>
/// Uses the one-argument SetRegion, so this variant passes no language code.
/// </summary>
public Google_Sweden_English() { base.SetRegion("countrySE"); } }

public class Google_Sweden_Swedish : global::CommonEngine.Google {
public Google_Sweden_Swedish() { base.SetRegion("countrySE", "sv"); } }

public class Google_Sweden_German : global::CommonEngine.Google {
public Google_Sweden_German() { base.SetRegion("countrySE", "de"); } }}
