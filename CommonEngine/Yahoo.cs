/*
 * Parses a Yahoo results page into one entry per result, reduced to the result site's host.
 * GetBaseCompanyInfo cuts the page at each result-link marker, recurses on the remainder before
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
    /// Yahoo搜索引擎类
    /// </summary>
    public class Yahoo : SearchEngine
    {
        #region 构造器
        public Yahoo()
            : base()
        {
            WebSite = WebSite.Find("Yahoo");//根据网站名称（可以从配置文件获得）定位网站
        }
        #endregion

        #region 字段
        /// <summary>
        /// The marker ends inside the redirect path of the link's href, so each block begins with
        /// the rest of that redirect.
        /// </summary>
        private string Keyword = "class=\"yschttl spt\" href=\"/r/_ylt=";//页面中包含该标符的行为搜索结果
        #endregion

        #region 方法
        //
        // 根据搜索结果获取语句
        //
        // @param Html:包含所有搜索结果的Html语句
        // @param OnFound：获取基础信息事件
        //
        // @return 基础信息
        //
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

                // A remainder starting with "rds" loses those three characters before the block is
                // split.
                if (Html.StartsWith("rds"))
                {
                    Html = Html.Substring(3);
                }

                string SearchResult = null;
                int nextpos = Html.IndexOf(Keyword);
                if (nextpos >= 0)
                {
                    // Percent-encoded colons, in either case, become ":" so addresses carried in
                    // the redirect read as plain http: URLs for PickUpFirstUrl; the remainder
                    // stays encoded, and the recursive call decodes its own block.
                    SearchResult = Html.Substring(0, nextpos).Replace("%3a", ":").Replace("%3A", ":");
                    Html = Html.Substring(nextpos, Html.Length - nextpos);
                    // Later results are parsed and reported first, so OnFound runs from the last
                    // result back to the first.
                    GetBaseCompanyInfo(Html, OnFound);
                }
                else
                {
                    SearchResult = Html.Replace("%3a", ":").Replace("%3A", ":");
                }

                if (SearchResult != null)
                {
                    //获取Url
                    BaseCompanyInfo baseCompanyInfo = new BaseCompanyInfo(HTMLParser.PickUpFirstUrl(SearchResult));
                    Uri tmpUri = new Uri(baseCompanyInfo.Url);
                    baseCompanyInfo.Url = "http://" + tmpUri.Host;

                    // <wbr /> break hints are removed along with emphasis tags so words they split
                    // join again in the title and description.
                    SearchResult = SearchResult.Replace("<em>", "").Replace("</em>", "").Replace("<b>", "").Replace("</b>", "").Replace("<wbr />", "");
                    MatchCollection matches;

                    //获取标题
                    matches = Regex.Matches(SearchResult, ">[^<>]+<", RegexOptions.IgnoreCase | RegexOptions.Compiled);
                    if (matches.Count > 0)
                    {
                        baseCompanyInfo.Title = matches[0].Value.Replace("<", "").Replace(">", "");
                    }

                    //获取描述
                    matches = Regex.Matches(SearchResult, "<div class=\"abstr\">[^<>]+<", RegexOptions.IgnoreCase | RegexOptions.Compiled);
                    if (matches.Count > 0)
                    {
                        // The description is the text straight after the abstr div, with the
                        // trailing "<" removed.
                        baseCompanyInfo.Description = matches[0].Value.Replace("<div class=\"abstr\">", "").Replace("<", "");
                    }

                     OnFound(new FoundEventArgs(baseCompanyInfo));
                    return baseCompanyInfo;
                }
                return null;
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
            // Each key receives this site's query-string name: p for the words, n for the count, b
            // for the offset and vc for the region.
            QueryStringTable["WORD"] = "p";
            QueryStringTable["NUMBER"] = "n";
            QueryStringTable["FROM"] = "b";
            QueryStringTable["REGION"] = "vc";
        }
        #endregion
    }
}
