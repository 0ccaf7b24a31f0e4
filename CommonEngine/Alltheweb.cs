/*
 * Parses an Alltheweb results page into one entry per result, reduced to the result site's host.
 * GetBaseCompanyInfo cuts the page at each result-link marker, recurses on the remainder before
 * parsing its own block, and reports every block through OnFound with no further page fetch. PAUSE
 * and STOP are polled at the start of each call, and SetQueryStringTable supplies the site's
 * parameter names.
 */
using System;
using System.Text.RegularExpressions;
using System.Threading;
using Engine;
using Engine.Parser;

namespace CommonEngine
{
    /// <summary>
    /// Alltheweb搜索引擎类
    /// </summary>
    public class Alltheweb : SearchEngine
    {
        #region 构造器
        #region 默认构造器
        /// <summary>
        /// 默认构造器
        /// </summary>
        public Alltheweb()
            : base()
        {
            WebSite = WebSite.Find("Alltheweb");//根据网站名称（可以从配置文件获得）定位网站
        }
        #endregion
        #endregion

        private string Keyword = "<a class=\"yschttl spt\" href=\"http://";//页面中包含该标符的行为搜索结果
        /// <summary>
        /// Alltheweb搜索引擎自定义方法，获取公司基础信息
        /// </summary>
        /// <param name="Html"></param>
        /// <param name="OnFound"></param>
        /// <returns></returns>
        protected override BaseCompanyInfo GetBaseCompanyInfo(string Html, CallBackFoundEvent OnFound)
        {
            try
            {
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
                    // Percent-encoded colons, in either case, become ":" so addresses carried
                    // inside the link read as plain http: URLs for PickUpFirstUrl; the remainder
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

                    SearchResult = SearchResult.Replace("<em>", "").Replace("</em>", "").Replace("<b>", "").Replace("</b>", "");
                    MatchCollection matches;

                    //获取标题
                    matches = Regex.Matches(SearchResult, ">[^<>]+<", RegexOptions.IgnoreCase | RegexOptions.Compiled);
                    // With emphasis tags removed, the title is the first text between tags,
                    // brackets stripped.
                    if (matches.Count > 0)
                    {
                        baseCompanyInfo.Title = matches[0].Value.Replace("<", "").Replace(">", "");
                    }

                    //获取描述
                    matches = Regex.Matches(SearchResult, "class=\"resTeaser\">[^<>]+<", RegexOptions.IgnoreCase | RegexOptions.Compiled);
                    // The description is the text after class="resTeaser">, left untrimmed.
                    if (matches.Count > 0)
                    {
                        baseCompanyInfo.Description = matches[0].Value.Replace("<", "").Replace("class=\"resTeaser\">", "");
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
            // Each key receives the name this site uses in its query string for that value;
            // FIXPARAM is a fixed run of name=value pairs joined by &.
            QueryStringTable["WORD"] = "q";
            QueryStringTable["NUMBER"] = "hits";
            QueryStringTable["FROM"] = "o";
            QueryStringTable["FIXPARAM"] = "cat=web&cs=utf8&_sb_lang=any";
        }
    }
}
