/*
 * Parses Lycos result pages into BaseCompanyInfo records, using a fixed image-mask marker to split
 * the HTML into one block per result. GetBaseCompanyInfo recurses on the text from the next marker
 * before handling its own block. Because of this, OnFound sees results last to first, and the top
 * call returns the first. Pause and stop flags in Parameter are checked at every level.
 */
using System;

using System.Text.RegularExpressions;
using Engine;
using Engine.Parser;
using System.Threading;

namespace CommonEngine
{
    public class Lycos : SearchEngine
    {
        string Keyword = "class=\"imgMask\"><";

        public Lycos()
        {
            WebSite = Engine.WebSite.Find("Lycos");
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
                    string firstUrl = HTMLParser.PickUpFirstUrl(infoText);
                    // A block with no URL yields null for this level. Outer levels still report
                    // their own blocks because the recursive result is ignored.
                    if (String.IsNullOrEmpty(firstUrl)) return null;
                    BaseCompanyInfo baseCompany = new BaseCompanyInfo(firstUrl);
                    System.Uri uri = new Uri(baseCompany.Url);
                    baseCompany.Url = "http://" + uri.Host;

                    infoText = infoText.Replace("<em>", "").Replace("</em>", "")
                                       .Replace("<b>", "").Replace("</b>", "");
                    // The title is the text after the literal marker 98d3f6;'> up to the next tag.
                    MatchCollection results = Regex.Matches(infoText, "98d3f6;'>[^<>]+<", RegexOptions.IgnoreCase | RegexOptions.Compiled);
                    if (results.Count > 0) baseCompany.Title = results[0].Value.Replace("<", "").Replace("98d3f6;'>", "");

                    results = Regex.Matches(infoText, "<br \\/>[^<>]+<", RegexOptions.IgnoreCase | RegexOptions.Compiled);
                    // Removing every '<' first leaves "br />" in front, which the second Replace
                    // strips. For example, "<br />Some text<" becomes "Some text".
                    if (results.Count > 0) baseCompany.Description = results[0].Value.Replace("<", "").Replace("br />", "");

                    OnFound(new FoundEventArgs(baseCompany));
                    return baseCompany;
                }
                return null;
            }
            catch { return null; }
        }

        protected override void SetQueryStringTable()
        {
            // Only the query word and the page offset have parameter names on this site.
            this.QueryStringTable["WORD"] = "query";
            this.QueryStringTable["FROM"] = "page2";
        }
    }
}
