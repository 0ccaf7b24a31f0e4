/*
 * Scrapes the English Alibaba search results page and turns each result into an entry keyed by the
 * company's own website. GetBaseCompanyInfo splits the page at the box4 marker, recurses on the
 * text after the first result, reads title and description, then hands the entry to
 * GetRealUrlForAlibabaEnglish. That method fetches the contact page, reads fields by fixed labels
 * and returns a new entry for the website URL. Only non-null entries reach OnFound, and PAUSE and
 * STOP are polled at the start of each call.
 */
using System;
using System.Text.RegularExpressions;
using System.Threading;
using Engine;
using Engine.Parser;

namespace CommonEngine
{
    /// <summary>
    /// AlibabaEnglish搜索引擎类
    /// </summary>
    public class AlibabaEnglish : SearchEngine
    {
        #region 构造器
        public AlibabaEnglish()
            : base()
        {
            WebSite = WebSite.Find("AlibabaEnglish");//根据网站名称（可以从配置文件获得）定位网站
        }
        #endregion

        #region 字段
        /// <summary>
        /// The text between two occurrences is one result block; the last block runs to the end of
        /// the page.
        /// </summary>
        private string Keyword = "<div class=\"box4\">";//页面中包含该标符的行为搜索结果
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
            // Any exception, including IndexOf on a null Html or a malformed link, ends this call
            // with null; later results were already reported by the recursive call made before
            // this block is parsed.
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
                    string InitialUrl = HTMLParser.PickUpUrl(SearchResult, 1);
                    // PickUpUrl with argument 1 supplies the result's link; a block without one
                    // yields no entry.
                    if (string.IsNullOrEmpty(InitialUrl))
                    {
                        return null;
                    }

                    BaseCompanyInfo baseCompanyInfo = new BaseCompanyInfo(InitialUrl, true);
                    
                    // Normalises the link through Uri; a malformed one throws and the call returns
                    // null.
                    Uri tmpUri = new Uri(baseCompanyInfo.Url);
                    baseCompanyInfo.Url = tmpUri.ToString();

                    #region 先删除可能存在的<b>和<em>标记
                    SearchResult = SearchResult.Replace("<em>", "").Replace("</em>", "").Replace("<b>", "").Replace("</b>", "");
                    #endregion

                    MatchCollection matches;

                    #region 获取标题
                    // The title is the first text after a `_blank">` attribute ending, with that
                    // prefix and the trailing "<" removed and no trimming.
                    matches = Regex.Matches(SearchResult, "_blank\">[^<>]+<", RegexOptions.IgnoreCase | RegexOptions.Compiled);
                    if (matches.Count > 0)
                    {
                        baseCompanyInfo.Title = matches[0].Value.Replace("<", "").Replace("_blank\">", "");
                    }
                    #endregion

                    #region 获取描述
                    // The description is the text straight after class="description">, with
                    // curly-quote entities turned into the characters themselves.
                    matches = Regex.Matches(SearchResult, "class=\"description\">[^<>]+<", RegexOptions.IgnoreCase | RegexOptions.Compiled);
                    if (matches.Count > 0)
                    {
                        baseCompanyInfo.Description = matches[0].Value.Replace("<", "").Replace("class=\"description\">", "").Replace("&ldquo;", "“").Replace("&rdquo;", "”");
                    }
                    #endregion

                    // Swaps in the website entry built from the contact page, or null when the
                    // page or its website row is missing.
                    baseCompanyInfo = GetRealUrlForAlibabaEnglish(baseCompanyInfo);

                    if (baseCompanyInfo != null)
                    {
                        OnFound(new FoundEventArgs(baseCompanyInfo));
                    }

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
        /// 获取Alibaba英文搜索的实际URL
        /// </summary>
        /// <param name="baseCompanyInfo"></param>
        /// <returns></returns>
        private BaseCompanyInfo GetRealUrlForAlibabaEnglish(BaseCompanyInfo baseCompanyInfo)
        {
            string url = baseCompanyInfo.Url;
            // E.g. ".../company/abc.html" becomes ".../company/abc/contactinfo.html", while
            // ".../abc" becomes ".../abc/contactinfo.html".
            if (url.EndsWith(".html"))
            {
                url = url.Replace(".html", "/contactinfo.html");
            }
            else
            {
                url += "/contactinfo.html";
            }

            SpiderRequest spiderRequestHandle = new SpiderRequest(url);
            string HTML = spiderRequestHandle.GetHtml();
            if (HTML == null || "timeout".Equals(HTML))
            {
                return null;
            }

            // Non-breaking-space entities, tabs and line breaks are removed so each value runs
            // straight from its label to the next tag.
            HTML = HTML.Replace("&nbsp;", "").Replace("\t", "").Replace("\r", "").Replace("\n", "");

            string keywordofstarttmpinfo = null;
            int pos = 0;
            string weburl = null;

            // Each label found cuts HTML to just past it, so labels must appear on the page in the
            // order searched here; one that appears only before an earlier label is missed.
            keywordofstarttmpinfo = "<span class=\"contactName\">";
            pos = HTML.IndexOf(keywordofstarttmpinfo);
            if (pos > 0)
            {
                HTML = HTML.Substring(pos + keywordofstarttmpinfo.Length);
                // Skips one more tag, such as a link wrapped around the name, before reading text
                // up to the next "<".
                pos = HTML.IndexOf(">");
                HTML = HTML.Substring(pos + 1);
                pos = HTML.IndexOf("<");
                baseCompanyInfo.Contactor = HTML.Substring(0, pos).Trim();
            }

            keywordofstarttmpinfo = "<th>Street Address: </th><td>";
            pos = HTML.IndexOf(keywordofstarttmpinfo);
            if (pos > 0)
            {
                HTML = HTML.Substring(pos + keywordofstarttmpinfo.Length);
                pos = HTML.IndexOf("<");
                baseCompanyInfo.Address = HTML.Substring(0, pos).Trim();
            }

            keywordofstarttmpinfo = "<th>Telephone:</th><td>";
            pos = HTML.IndexOf(keywordofstarttmpinfo);
            if (pos > 0)
            {
                HTML = HTML.Substring(pos + keywordofstarttmpinfo.Length);
                pos = HTML.IndexOf("<");
                baseCompanyInfo.TelList.Add(HTML.Substring(0, pos).Trim());
            }

            keywordofstarttmpinfo = "<th>Mobile Phone: </th><td>";
            pos = HTML.IndexOf(keywordofstarttmpinfo);
            if (pos > 0)
            {
                HTML = HTML.Substring(pos + keywordofstarttmpinfo.Length);
                pos = HTML.IndexOf("<");
                baseCompanyInfo.Mobile = HTML.Substring(0, pos).Trim();
            }

            keywordofstarttmpinfo = "<th>Fax:</th><td>";
            pos = HTML.IndexOf(keywordofstarttmpinfo);
            if (pos > 0)
            {
                HTML = HTML.Substring(pos + keywordofstarttmpinfo.Length);
                pos = HTML.IndexOf("<");
                baseCompanyInfo.FaxList.Add(HTML.Substring(0, pos).Trim());
            }

            // The website row decides the result: its first URL keys a new entry that copies every
            // parsed field, and without the row or a URL in it the method returns null even when
            // contact fields were found.
            keywordofstarttmpinfo = "<th>Website:</th>";
            pos = HTML.IndexOf(keywordofstarttmpinfo);
            if (pos >= 0)
            {
                HTML = HTML.Substring(pos + keywordofstarttmpinfo.Length);
                weburl = HTMLParser.PickUpFirstUrl(HTML);
                if (weburl != null)
                {
                    BaseCompanyInfo WebSiteCompanyInfo = new BaseCompanyInfo(weburl);

                    WebSiteCompanyInfo.Address = baseCompanyInfo.Address;
                    WebSiteCompanyInfo.Contactor = baseCompanyInfo.Contactor;
                    WebSiteCompanyInfo.Description = baseCompanyInfo.Description;
                    WebSiteCompanyInfo.EmailList = baseCompanyInfo.EmailList;
                    WebSiteCompanyInfo.FaxList = baseCompanyInfo.FaxList;
                    WebSiteCompanyInfo.Mobile = baseCompanyInfo.Mobile;
                    WebSiteCompanyInfo.Name = baseCompanyInfo.Name;
                    WebSiteCompanyInfo.Position = baseCompanyInfo.Position;
                    WebSiteCompanyInfo.TelList = baseCompanyInfo.TelList;
                    WebSiteCompanyInfo.Title = baseCompanyInfo.Title;

                    return WebSiteCompanyInfo;
                }

                return null;
            }
            return null;
        }

        /// <summary>
        /// 提交搜索请求的标准参数配置
        /// </summary>
        protected override void SetQueryStringTable()
        {
            // Only SPECIAL is set, to an empty string; no WORD, FROM or NUMBER name is given here.
            QueryStringTable["SPECIAL"] = string.Empty;
        }
        #endregion
    }
}
