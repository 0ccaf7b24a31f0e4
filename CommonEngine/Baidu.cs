/*
 * Parses Baidu result pages into BaseCompanyInfo records, splitting the HTML at each redirect link
 * marker and recursing on the rest. As a result, OnFound reports later blocks before earlier ones,
 * and the outermost call returns the first block. The constructor also sets the page encoding to
 * gb2312. Each level waits out Parameter.PAUSE and gives up with null on Parameter.STOP. Any
 * exception turns that level's result into null without stopping outer levels. SetQueryStringTable
 * supplies the site's parameter names.
 */
using System;
using System.Collections.Generic;

using System.Text;
using System.Text.RegularExpressions;
using Engine;
using Engine.Parser;
using System.Threading;

namespace CommonEngine
{
    public class Baidu : SearchEngine
    {
        string Keyword = "href=\"http://www.baidu.com/link?";

        public Baidu()
        {
            WebSite = Engine.WebSite.Find("Baidu");
            Encoding = "gb2312";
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
                    infoText = infoText.Replace("<em>", "").Replace("</em>", "")
                                       .Replace("<b>", "").Replace("</b>", "");
                    BaseCompanyInfo baseCompany = null;
                    // The shown host is read from the text after this span marker, which includes
                    // two trailing spaces, up to the next space. A match at index 0 is not
                    // accepted.
                    int index = infoText.IndexOf("<span class=\"g\">  ");
                    if (index > 0)
                    {
                        string u = infoText.Substring(index + "<span class=\"g\">  ".Length);
                        u = u.Remove(u.IndexOf(" "));
                        baseCompany = new BaseCompanyInfo("http://" + u);
                    }
                    System.Uri uri = new Uri(baseCompany.Url);
                    baseCompany.Url = "http://" + uri.Host;
                   
                    // The title is the first run of characters without angle brackets that ends at
                    // a '<'. Emphasis tags were removed above so that highlighted words stay
                    // inside that run.
                    MatchCollection results = Regex.Matches(infoText, "[^<>]+<", RegexOptions.IgnoreCase | RegexOptions.Compiled);
                    if (results.Count > 0) baseCompany.Title = results[0].Value.Replace("<", "");

                    // Red font tags are stripped first so a highlighted word does not cut the
                    // description short.
                    results = Regex.Matches(infoText.Replace("<font color=#CC0000>", "").Replace("</font>", ""), 
                                            "<font size=-1>[^<>]+<", RegexOptions.IgnoreCase | RegexOptions.Compiled);
                    if (results.Count > 0) baseCompany.Description = results[0].Value.Replace("<font size=-1>", "").Replace("<", "");

                    OnFound(new FoundEventArgs(baseCompany));
                    return baseCompany;
                }
                return null;
            }
            catch { return null; }
        }

        protected override void SetQueryStringTable()
        {
            this.QueryStringTable["WORD"] = "q1";
            this.QueryStringTable["NUMBER"] = "rn";
            this.QueryStringTable["FROM"] = "pn";
            this.QueryStringTable["FULLWORD"] = "q2";
            this.QueryStringTable["EXCLUDE"] = "q4";
            this.QueryStringTable["INCLUDE"] = "q3";
        }
    }
}
