/*
 * Parses an Aol results page into one entry per result, reduced to the result site's host.
 * GetBaseCompanyInfo cuts the page at each result heading, recurses on the remainder before
 * parsing its own block, and reports every block through OnFound. PAUSE and STOP are polled at the
 * start of each call, and SetQueryStringTable supplies the site's parameter names.
 */
using System;
using System.Text.RegularExpressions;
using System.Threading;
using Engine;
using Engine.Parser;

namespace CommonEngine
{
    /// <summary>
    /// Aol搜索引擎类
    /// </summary>
    public class Aol : SearchEngine
    {
        #region 构造器
        public Aol()
            : base()
        {
            WebSite = WebSite.Find("Aol");//根据网站名称（可以从配置文件获得）定位网站
        }
        #endregion

        /// <summary>
        /// Each result starts with this heading tag; the text between two occurrences is one result
        /// block, the last running to the end of the page.
        /// </summary>
        private string Keyword = "<h3 class=\"hac\">";//页面中包含该标符的行为搜索结果
        /// <summary>
        /// Aol搜索引擎自定义方法，获取公司基础信息
        /// </summary>
        /// <param name="Html"></param>
        /// <param name="OnFound"></param>
        /// <returns></returns>
        protected override BaseCompanyInfo GetBaseCompanyInfo(string Html, CallBackFoundEvent OnFound)
        {
            try
            {
                // Waits in 2000 ms steps while paused, returning null once STOP is seen.
                while (Parameter.PAUSE)
                {
                    Thread.Sleep(2000);
                    if (Parameter.STOP)
                    {
                        return null;
                    }
                }

                if (Parameter.STOP)
                {
                    return null;
                }

                //获取搜索结果
                int pos = Html.IndexOf(Keyword);
                if (pos >= 0)
                {
                    Html = Html.Substring(pos + Keyword.Length, Html.Length - pos - Keyword.Length);
                }
                else
                {
                    return null;
                }

                string SearchResult = null;
                int nextpos = Html.IndexOf(Keyword);
                // The remainder, starting with the next heading, is handled first by a recursive
                // call, so OnFound runs from the last result back to the first.
                if (nextpos >= 0)
                {
                    SearchResult = Html.Substring(0, nextpos);
                    Html = Html.Substring(nextpos, Html.Length - nextpos);
                    GetBaseCompanyInfo(Html, OnFound);
                }
                else
                {
                    SearchResult = Html;
                }

                if (SearchResult != null)
                {
                    //获取Url
                    BaseCompanyInfo baseCompanyInfo = new BaseCompanyInfo(HTMLParser.PickUpFirstUrl(SearchResult));
                    Uri tmpUri = new Uri(baseCompanyInfo.Url);
                    baseCompanyInfo.Url = "http://" + tmpUri.Host;

                    // Emphasis tags are removed so a highlighted word does not split the title or
                    // description text.
                    SearchResult = SearchResult.Replace("<em>", "").Replace("</em>", "").Replace("<b>", "").Replace("</b>", "");
                    MatchCollection matches;

                    // The title is the text following the first `)">` in the block, with that
                    // prefix and the trailing "<" removed.
                    matches = Regex.Matches(SearchResult, "\\)\">[^<>]+<", RegexOptions.IgnoreCase | RegexOptions.Compiled);
                    if (matches.Count > 0)
                    {
                        baseCompanyInfo.Title = matches[0].Value.Replace("<", "").Replace(")\">", "");
                    }

                    // The description is the text after `f:desc">`, left untrimmed.
                    matches = Regex.Matches(SearchResult, "f:desc\">[^<>]+<", RegexOptions.IgnoreCase | RegexOptions.Compiled);
                    if (matches.Count > 0)
                    {
                        baseCompanyInfo.Description = matches[0].Value.Replace("<", "").Replace("f:desc\">", "");
                    }

                    OnFound(new FoundEventArgs(baseCompanyInfo));
                    return baseCompanyInfo;
                }
                else
                {
                    return null;
                }
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// 提交搜索请求的标准参数配置
        /// </summary>
        protected override void SetQueryStringTable()
        {
            // Each key receives this site's query-string name; FIXPARAM is a fixed run of
            // name=value pairs joined by &.
            QueryStringTable["WORD"] = "as_q";
            QueryStringTable["NUMBER"] = "count_override";
            QueryStringTable["DISPLAYLANGUAGE"] = "hl";
            QueryStringTable["FROM"] = "page";
            QueryStringTable["FULLWORD"] = "as_epq";
            QueryStringTable["EXCLUDE"] = "as_eq";
            QueryStringTable["FIXPARAM"] = "s_it=advancedSearch&v_t=comsearch40t";
        }
    }
}
