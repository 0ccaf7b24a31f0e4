/*
 * Parses a Google results page into one entry per result, reduced to the result site's host.
 * GetBaseCompanyInfo cuts the page at each result heading, recurses on the remainder before
 * parsing its own block, and reports each block that has a link through OnFound. PAUSE and STOP
 * are polled at the start of each call, and SetQueryStringTable maps the generic search keys to
 * the site's parameter names.
 */
using System;
using System.Text.RegularExpressions;
using System.Threading;
using Engine;
using Engine.Parser;

namespace CommonEngine
{
    /// <summary>
    /// Google搜索引擎类
    /// </summary>
    public class Google : SearchEngine
    {
        #region 构造器
        public Google()
            : base()
        {
            // Locates the site entry from this instance rather than by a name string, as the other
            // engines here do.
            WebSite = WebSite.Find(this);//根据网站名称（可以从配置文件获得）定位网站
            DisplayLanguage = "en";//页面显示为英语
        }
        #endregion

        /// <summary>
        /// Each result starts with this heading tag; the text between two occurrences is one result
        /// block.
        /// </summary>
        private string Keyword = "<h3 class=\"r\">";//页面中包含该标符的行为搜索结果
        /// <summary>
        /// Google搜索引擎自定义方法，获取公司基础信息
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
                // The remainder, starting with the next heading, is parsed first by a recursive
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
                    string InitialUrl = HTMLParser.PickUpFirstUrl(SearchResult);
                    // A block without a URL ends this call with null and reports nothing for it;
                    // later results are already reported.
                    if (string.IsNullOrEmpty(InitialUrl))
                    {
                        return null;
                    }
                    BaseCompanyInfo baseCompanyInfo = new BaseCompanyInfo(InitialUrl);
                    Uri tmpUri = new Uri(baseCompanyInfo.Url);
                    baseCompanyInfo.Url = "http://" + tmpUri.Host;

                    // Emphasis tags go first so a highlighted query word does not split the title
                    // or snippet text.
                    SearchResult = SearchResult.Replace("<em>", "").Replace("</em>", "").Replace("<b>", "").Replace("</b>", "");
                    MatchCollection matches;

                    //获取标题
                    matches = Regex.Matches(SearchResult, ">[^<>]+<", RegexOptions.IgnoreCase | RegexOptions.Compiled);
                    if (matches.Count > 0)
                    {
                        baseCompanyInfo.Title = matches[0].Value.Replace("<", "").Replace(">", "");
                    }

                    //获取描述
                    matches = Regex.Matches(SearchResult, "class=\"st\">[^<>]+<", RegexOptions.IgnoreCase | RegexOptions.Compiled);
                    if (matches.Count > 0)
                    {
                        // Both brackets are removed and then the class text, leaving the bare
                        // snippet text, untrimmed.
                        baseCompanyInfo.Description = matches[0].Value.Replace("<", "").Replace(">", "").Replace("class=\"st\"", "");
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
            // Each generic key receives this site's query-string name, covering search words,
            // phrase, optional and excluded words, result count, start offset, display and page
            // language, and region.
            QueryStringTable["WORD"] = "q";
            QueryStringTable["FULLWORD"] = "as_epq";
            QueryStringTable["INCLUDE"] = "as_oq";
            QueryStringTable["EXCLUDE"] = "as_eq";
            QueryStringTable["NUMBER"] = "num";
            QueryStringTable["FROM"] = "start";
            QueryStringTable["DISPLAYLANGUAGE"] = "hl";
            QueryStringTable["HTMLLANGUAGE"] = "lr";
            QueryStringTable["REGION"] = "cr";
        }
    }
}
