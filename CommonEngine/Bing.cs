/*
 * Parses a Bing results page into one entry per result, reduced to the result site's host.
 * GetBaseCompanyInfo cuts the page at each result marker, recurses on the remainder before parsing
 * its own block, then reads title and description and reports the entry through OnFound. PAUSE and
 * STOP are polled at the start of each call, and SetQueryStringTable supplies the site's parameter
 * names.
 */
using System;
using System.Text.RegularExpressions;
using System.Threading;
using Engine;
using Engine.Parser;

namespace CommonEngine
{
    /// <summary>
    /// Bing搜索引擎类
    /// </summary>
    public class Bing : SearchEngine
    {
        #region 构造器
        public Bing()
            : base()
        {
            WebSite = WebSite.Find("Bing");//根据网站名称（可以从配置文件获得）定位网站
        } 
        #endregion

        /// <summary>
        /// The class attribute is unquoted as it appears in the page; each occurrence begins one
        /// result block.
        /// </summary>
        private string Keyword = "class=sb_tlst";//页面中包含该标符的行为搜索结果
        /// <summary>
        /// Bing搜索引擎自定义方法，获取公司基础信息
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
                // A page without the marker holds no results.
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
                // The remainder, starting with the next marker, is parsed first by a recursive
                // call, so OnFound runs from the last result back to the first, one stack level
                // per result.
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

                    // Cuts the text to start at the host, skipping markup before the link so the
                    // first text node found below is the link caption. The host is matched
                    // ignoring case and scheme, as the link may be https or written in capitals.
                    SearchResult = SearchResult.Substring(SearchResult.IndexOf(tmpUri.Host, StringComparison.OrdinalIgnoreCase));
                    // Strong and bold tags are removed in lower case here and in upper case below
                    // because Replace is case-sensitive, while the regexes ignore case.
                    SearchResult = SearchResult.Replace("<strong>", "").Replace("</strong>", "").Replace("<b>", "").Replace("</b>", "");
                    SearchResult = SearchResult.Replace("<STRONG>", "").Replace("</STRONG>", "");
                    MatchCollection matches;

                    //获取标题
                    matches = Regex.Matches(SearchResult, ">[^<>]+<", RegexOptions.IgnoreCase | RegexOptions.Compiled);
                    if (matches.Count > 0)
                    {
                        baseCompanyInfo.Title = matches[0].Value.Replace("<", "").Replace(">", "");
                    }

                    //获取描述
                    matches = Regex.Matches(SearchResult, "P>[^<>]+<", RegexOptions.IgnoreCase | RegexOptions.Compiled);
                    // The description is the first text after a "P>" of either case, as in a <p>
                    // tag; Substring(2) drops those two characters whatever their case.
                    if (matches.Count > 0)
                    {
                        baseCompanyInfo.Description = matches[0].Value.Substring(2).Replace("<", "");
                    }

                    // Every parsed block is reported, with no further page fetch.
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
            // Only WORD and FROM receive names here, q and first; other keys stay unset by this
            // engine.
            QueryStringTable["WORD"] = "q";
            QueryStringTable["FROM"] = "first";
        }
    }
}
