/*
 * Parses an Altavista results page into BaseCompanyInfo records by cutting the HTML at each
 * occurrence of a fixed anchor marker. GetBaseCompanyInfo takes the text after the first marker
 * and recurses on the remainder from the next marker. It then builds a record from its own block
 * and passes it to OnFound, so OnFound fires for the last block first. The shared Parameter.PAUSE
 * and Parameter.STOP flags are polled at each level. SetQueryStringTable maps the generic query
 * keys to this site's parameter names.
 */
using System;

using System.Text.RegularExpressions;
using Engine;
using Engine.Parser;
using System.Threading;

namespace CommonEngine
{
    public class Altavista : SearchEngine
    {
        /// <summary>
        /// Block marker. It ends with the URL scheme, so each block begins at the host of the
        /// result link.
        /// </summary>
        string Keyword = "class=\"yschttl spt\" href=\"http://";

        public Altavista()
        {
            WebSite = Engine.WebSite.Find("Altavista");
        }

        /// <summary>
        /// Same scheme as the other parsers: recursion reports later results first, only the first
        /// block's result is returned, and a failure gives null.
        /// </summary>
        protected override BaseCompanyInfo GetBaseCompanyInfo(string Html, CallBackFoundEvent OnFound)
        {
            try
            {
                // Polls every two seconds while paused; a stop during the pause ends this level
                // with null.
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
                // A block whose text begins with "rds" has those three characters dropped before
                // the URL is read.
                if (Html.StartsWith("rds"))
                {
                    Html = Html.Substring(3);
                }

                string infoText = null;
                int e = Html.IndexOf(this.Keyword);
                if (e >= 0)
                {
                    // Percent-encoded colons are decoded in both branches so the text holds a
                    // readable "http:" before it is handed to HTMLParser.PickUpFirstUrl.
                    infoText = Html.Substring(0, e).Replace("%3a", ":").Replace("%3A",":");
                    Html = Html.Substring(e, Html.Length - e);
                    this.GetBaseCompanyInfo(Html, OnFound);
                }
                else
                {
                    infoText = Html.Replace("%3a", ":").Replace("%3A", ":");
                }
                if (infoText != null)
                {
                    BaseCompanyInfo baseCompany = new BaseCompanyInfo(HTMLParser.PickUpFirstUrl(infoText));
                    System.Uri uri = new Uri(baseCompany.Url);
                    // Only scheme and host are kept: path, query and port are dropped and the
                    // scheme is forced to http.
                    baseCompany.Url = "http://" + uri.Host;

                    infoText = infoText.Replace("<em>", "").Replace("</em>", "")
                                       .Replace("<b>", "").Replace("</b>", "").Replace("<wbr />", "");
                    MatchCollection results = Regex.Matches(infoText, ">[^<>]+<", RegexOptions.IgnoreCase | RegexOptions.Compiled);
                    if (results.Count > 0) baseCompany.Title = results[0].Value.Replace("<", "").Replace(">", "");

                    results = Regex.Matches(infoText, "<div class=\"abstr\">[^<>]+<", RegexOptions.IgnoreCase | RegexOptions.Compiled);
                    if (results.Count > 0) baseCompany.Description = results[0].Value.Replace("<div class=\"abstr\">", "").Replace("<", "");

                    OnFound(new FoundEventArgs(baseCompany));
                    return baseCompany;
                }
                return null;
            }
            catch { return null; }
        }

        protected override void SetQueryStringTable()
        {
            this.QueryStringTable["WORD"] = "p";
            this.QueryStringTable["NUMBER"] = "n";
            this.QueryStringTable["FROM"] = "b";
            this.QueryStringTable["REGION"] = "vc";
        }
    }
}
