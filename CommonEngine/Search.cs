/*
 * Parses results pages of the site registered as "Search" into BaseCompanyInfo records, taking one
 * block per title paragraph marker. Each call first recurses on everything from the next marker,
 * then handles the text up to that marker. OnFound therefore receives the last result first. The
 * top-level call returns the first result, or null on failure or stop. SetQueryStringTable maps
 * generic keys such as WORD and EXCLUDE to this site's parameter names.
 */
using System;

using System.Text.RegularExpressions;
using Engine;
using Engine.Parser;
using System.Threading;

namespace CommonEngine
{
    public class Search : SearchEngine
    {
        string Keyword = "<p class=\"title\">";

        public Search()
        {
            WebSite = Engine.WebSite.Find("Search");
        }

        protected override BaseCompanyInfo GetBaseCompanyInfo(string Html, CallBackFoundEvent OnFound)
        {
            try
            {
                while (Parameter.PAUSE == true)
                {
                    Thread.Sleep(2000);
                    if (Parameter.STOP == true) { return null; }
                }
                if (Parameter.STOP == true) { return null; }

                // Text before the first marker is dropped. If there is no marker at all, the page
                // holds no block.
                int s = Html.IndexOf(this.Keyword);
                if (s >= 0)
                {
                    Html = Html.Substring(s + this.Keyword.Length, Html.Length - s - this.Keyword.Length);
                }
                else { return null; }

                string infoText = null;
                int e = Html.IndexOf(this.Keyword);
                if (e >= 0)
                {
                    // The block ends just before the next marker. The remainder keeps that marker
                    // so the recursive call can find it.
                    infoText = Html.Substring(0, e);
                    Html = Html.Substring(e, Html.Length - e);
                    this.GetBaseCompanyInfo(Html, OnFound);
                }
                else
                {
                    infoText = Html;
                }
                if (infoText != null)
                {
                    BaseCompanyInfo baseCompany = new BaseCompanyInfo(HTMLParser.PickUpFirstUrl(infoText));
                    System.Uri uri = new Uri(baseCompany.Url);
                    baseCompany.Url = "http://" + uri.Host;

                    infoText = infoText.Replace("<em>", "").Replace("</em>", "")
                                       .Replace("<b>", "").Replace("</b>", "");
                    // With emphasis tags removed, "<a>Foo <b>bar</b></a>" yields the match ">Foo
                    // bar<" and the title "Foo bar".
                    MatchCollection results = Regex.Matches(infoText, ">[^<>]+<", RegexOptions.IgnoreCase | RegexOptions.Compiled);
                    if (results.Count > 0) baseCompany.Title = results[0].Value.Replace("<", "").Replace(">", "");

                    // The description is the text directly after the desc class attribute, up to
                    // the next tag.
                    results = Regex.Matches(infoText, "class=\"desc\">[^<>]+<", RegexOptions.IgnoreCase | RegexOptions.Compiled);
                    if (results.Count > 0) baseCompany.Description = results[0].Value.Replace("<", "").Replace("class=\"desc\">", "");

                    OnFound(new FoundEventArgs(baseCompany));
                    return baseCompany;
                }
                return null;
            }
            catch { return null; }
        }

        protected override void SetQueryStringTable()
        {
            this.QueryStringTable["WORD"] = "q";
            this.QueryStringTable["FULLWORD"] = "q.lit";
            this.QueryStringTable["EXCLUDE"] = "q.not";
            this.QueryStringTable["FROM"] = "nav";
        }
    }
}
