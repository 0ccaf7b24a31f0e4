/*
 * Scrapes the Chinese Alibaba search results page for company entries and follows each one to its
 * contact page. GetBaseCompanyInfo splits the page at the Keyword marker, recurses on everything
 * after the first result, then parses its own block for link, title and description.
 * GetRealUrlForAlibabaChinese fetches the matching contact page, reads contact fields by fixed
 * text markers and may return a homepage list, which GetBaseCompanyInfo reports as separate
 * entries through OnFound. Parameter.PAUSE and Parameter.STOP are polled at the start of every
 * call, so a pause or stop takes effect between results.
 */
using System;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Engine;
using Engine.Parser;

namespace CommonEngine
{
    /// <summary>
    /// AlibabaChinese搜索引擎类
    /// </summary>
    public class AlibabaChinese : SearchEngine
    {
        #region 构造器
        /// <summary>
        /// Besides locating the site entry, sets Encoding to gb2312, a Simplified Chinese character
        /// set.
        /// </summary>
        public AlibabaChinese()
            : base()
        {
            WebSite = WebSite.Find("AlibabaChinese");//根据网站名称（可以从配置文件获得）定位网站
            Encoding = "gb2312";
        }
        #endregion

        #region 字段
        /// <summary>
        /// Each occurrence starts one result; the text between two occurrences is one result block,
        /// and the last block runs to the end of the page.
        /// </summary>
        private string Keyword = "class=\"Title\"";//页面中包含该标符的行为搜索结果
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
            // Any exception in parsing, URL building or the contact-page fetch ends this call with
            // null; an exception after the recursive call leaves the later results already
            // reported.
            try
            {
                if (Html == null)
                {
                    return null;
                }

                // Waits in 2000 ms steps while paused, returning null as soon as STOP is seen; a
                // STOP set without a pause is caught by the check after the loop.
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
                // The marker itself is dropped: e.g. with this 13-character Keyword at index 100
                // of a 1000-character page, Substring(113, 887) keeps only the text after it; a
                // page without the marker has no results and yields null.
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
                // When another marker follows, this result is the text up to it, and the
                // remainder, which starts with that marker, goes to a recursive call. That call
                // reports every later result through OnFound before this block is parsed, so
                // reports run from the last result on the page back to the first, with one stack
                // level per result; its return value is not used.
                if (nextpos >= 0)
                {
                    SearchResult = Html.Substring(0, nextpos);
                    Html = Html.Substring(nextpos, Html.Length - nextpos);
                    GetBaseCompanyInfo(Html, OnFound);
                }
                else
                {
                    // No further marker: this is the last result and takes the rest of the page.
                    SearchResult = Html;
                }

                if (SearchResult != null)
                {
                    //获取Url
                    string InitialUrl = HTMLParser.PickUpUrl(SearchResult, 0);
                    // PickUpUrl with argument 0 supplies the result's link; a block without one
                    // yields null and nothing is reported for it.
                    if (string.IsNullOrEmpty(InitialUrl))
                    {
                        return null;
                    }

                    BaseCompanyInfo baseCompanyInfo = new BaseCompanyInfo(InitialUrl, true);

                    Uri tmpUri = new Uri(baseCompanyInfo.Url);
                    baseCompanyInfo.Url = tmpUri.ToString();

                    #region 先删除可能存在的<b>、<em>、<font>标记
                    // Highlight tags go first so a highlighted query word does not split the text
                    // runs the regexes below read; e.g. "Shoe <b>Co</b>" would otherwise give a
                    // title of just "Shoe ".
                    SearchResult = SearchResult.Replace("<em>", "").Replace("</em>", "").Replace("<b>", "").Replace("</b>", "").Replace("<font color=red>", "").Replace("</font>", "");
                    #endregion

                    MatchCollection matches;

                    #region 获取标题
                    // The title is the first run of text between a ">" and the next "<" in the
                    // block, with both brackets removed and whitespace trimmed.
                    matches = Regex.Matches(SearchResult, ">[^<>]+<", RegexOptions.IgnoreCase | RegexOptions.Compiled);
                    if (matches.Count > 0)
                    {
                        baseCompanyInfo.Title = matches[0].Value.Replace("<", "").Replace(">", "").Trim();
                    }
                    #endregion

                    #region 获取描述
                    // The description is the first text directly after a <p> tag, with the
                    // curly-quote entities turned into the quote characters themselves.
                    matches = Regex.Matches(SearchResult, "<p>[^<>]+<", RegexOptions.IgnoreCase | RegexOptions.Compiled);
                    if (matches.Count > 0)
                    {
                        baseCompanyInfo.Description = matches[0].Value.Replace("<", "").Replace("p>", "").Replace("&ldquo;", "“").Replace("&rdquo;", "”").Trim();
                    }
                    #endregion

                    // Replaces the entry with contact-page data; null means the page could not be
                    // fetched, lacked its start marker, or the URL matched neither known form, and
                    // then nothing is reported.
                    baseCompanyInfo = GetRealUrlForAlibabaChinese(baseCompanyInfo);

                    if (baseCompanyInfo != null)
                    {
                        // When the contact page listed homepages, each one outside
                        // china.alibaba.com is reported as its own entry carrying the same contact
                        // fields, and the Alibaba entry itself is not reported; if every listed
                        // URL is on china.alibaba.com, nothing is reported for this result.
                        if (baseCompanyInfo.UrlList != null && baseCompanyInfo.UrlList.Count > 0)
                        {
                            foreach (string url in baseCompanyInfo.UrlList)
                            {
                                if (url.IndexOf("china.alibaba.com") < 0)
                                {
                                    BaseCompanyInfo tmpBCI = new BaseCompanyInfo(url);
                                    tmpBCI.Address = baseCompanyInfo.Address;
                                    tmpBCI.Contactor = baseCompanyInfo.Contactor;
                                    tmpBCI.Description = baseCompanyInfo.Description;
                                    tmpBCI.EmailList = baseCompanyInfo.EmailList;
                                    tmpBCI.FaxList = baseCompanyInfo.FaxList;
                                    tmpBCI.Mobile = baseCompanyInfo.Mobile;
                                    tmpBCI.Name = baseCompanyInfo.Name;
                                    tmpBCI.Position = baseCompanyInfo.Position;
                                    tmpBCI.TelList = baseCompanyInfo.TelList;
                                    tmpBCI.Title = baseCompanyInfo.Title;

                                    OnFound(new FoundEventArgs(tmpBCI));
                                }
                            }
                        }
                        else
                        {
                            // With no homepage list, the Alibaba contact data is reported as it
                            // stands.
                            OnFound(new FoundEventArgs(baseCompanyInfo));
                        }
                    }

                    // The caller gets the Alibaba-page entry or null, not the per-homepage entries
                    // handed to OnFound.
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
            // Only SPECIAL is set, to an empty string; no WORD, FROM or NUMBER name is assigned
            // here, unlike the other engines in these files.
            QueryStringTable["SPECIAL"] = string.Empty;
        }

        /// <summary>
        /// 获取Alibaba中文搜索的实际URL
        /// </summary>
        /// <param name="baseCompanyInfo"></param>
        /// <returns></returns>
        private BaseCompanyInfo GetRealUrlForAlibabaChinese(BaseCompanyInfo baseCompanyInfo)
        {
            // 由于网站公司域名不一样，几种格式目前处理如下：
            // 含有/detail/的地址，实际公开信息在/detail/contact/下的同名页面
            // 然后根据关键字获取信息

            // 公司子域名格式（*.cn.alibaba.com/），实际公开信息在athena/contact/<子域名>.html
            // 然后根据关键字获取信息"<div class=\"mp_r\">"
            if (baseCompanyInfo.Url.IndexOf("/detail/") >= 0)
            {
                // Detail-page form: the contact page sits at the same path with contact/ inserted,
                // e.g. ".../detail/123.html" becomes ".../detail/contact/123.html".
                string Url = baseCompanyInfo.Url.Replace("/detail/", "/detail/contact/");
                SpiderRequest spiderRequestHandle = new SpiderRequest(Url);
                string HTML = spiderRequestHandle.GetHtml();
                // GetHtml signals failure as null or the literal text "timeout"; either ends the
                // lookup with null.
                if (HTML == null || "timeout".Equals(HTML))
                {
                    return null;
                }

                string keywordofstarttmpinfo = "<meta name=\"keywords\"";
                // The company's own address is the first URL after the keywords meta tag; a page
                // without that tag yields null.
                int pos = HTML.IndexOf(keywordofstarttmpinfo);

                // Title and description come from the search result, not the contact page, so they
                // are held here and copied onto the fresh entry built below, which would otherwise
                // lack them.
                string titletext = baseCompanyInfo.Title;
                string desctext = baseCompanyInfo.Description;

                if (pos >= 0)
                {
                    string SearchResult = HTML.Substring(pos + keywordofstarttmpinfo.Length, HTML.Length - pos - keywordofstarttmpinfo.Length);
                    baseCompanyInfo = new BaseCompanyInfo(HTMLParser.PickUpFirstUrl(SearchResult));
                }
                else
                {
                    return null;
                }

                // An entry whose first URL resolves to this DisplayUrl is dropped.
                if ("http://amis1.sh1.china.alibaba.com".Equals(baseCompanyInfo.DisplayUrl))
                {
                    return null;
                }

                baseCompanyInfo.Title = titletext;
                baseCompanyInfo.Description = desctext;

                MatchCollection matches = null;
                // The contact name is the link text right after the class="uol" anchor attributes,
                // kept untrimmed.
                matches = Regex.Matches(HTML, "class=\"uol\" target=\"_blank\">[^<>]+<", RegexOptions.IgnoreCase | RegexOptions.Compiled);
                if (matches.Count > 0)
                {
                    baseCompanyInfo.Contactor = matches[0].Value.Replace("<", "").Replace("class=\"uol\" target=\"_blank\">", "");
                }

                // The role ends at its first "<". The greedy patterns below reach the last
                // "</span" on the line; the cut at the last ">" keeps only the final text node.
                matches = Regex.Matches(HTML, "class=\"role\">.+?<", RegexOptions.IgnoreCase | RegexOptions.Compiled);
                if (matches.Count > 0)
                {
                    baseCompanyInfo.Position = matches[0].Value.Replace("<", "").Replace("class=\"role\">", "");
                }

                matches = Regex.Matches(HTML, "class=\"adr\">.+</span", RegexOptions.IgnoreCase | RegexOptions.Compiled);
                if (matches.Count > 0)
                {
                    string tmp = matches[0].Value.Replace("</span", "");
                    // E.g. a match "class="adr"><b>Road 1</span" becomes "class="adr"><b>Road 1"
                    // after the cut, and the text after its last ">" is "Road 1"; the three phone
                    // fields below use the same cut.
                    int pos1 = tmp.LastIndexOf(">");
                    tmp = tmp.Substring(pos1 + 1, tmp.Length - pos1 - 1);
                    baseCompanyInfo.Address = tmp;
                }

                // This pattern also matches the cell and fax lines, which begin with the same
                // class="tel"> text, so TelList receives whichever class="tel" line comes first in
                // the page.
                matches = Regex.Matches(HTML, "class=\"tel\">.+</span", RegexOptions.IgnoreCase | RegexOptions.Compiled);
                if (matches.Count > 0)
                {
                    string tmp = matches[0].Value.Replace("</span", "");
                    int pos1 = tmp.LastIndexOf(">");
                    tmp = tmp.Substring(pos1 + 1, tmp.Length - pos1 - 1);
                    baseCompanyInfo.TelList.Add(tmp);
                }

                // Mobile and fax lines are told apart by the title attribute of the abbr element
                // that follows class="tel".
                matches = Regex.Matches(HTML, "class=\"tel\"><abbr class=\"type\" title=\"cell\">.+</span", RegexOptions.IgnoreCase | RegexOptions.Compiled);
                if (matches.Count > 0)
                {
                    string tmp = matches[0].Value.Replace("</span", "");
                    int pos1 = tmp.LastIndexOf(">");
                    tmp = tmp.Substring(pos1 + 1, tmp.Length - pos1 - 1);
                    baseCompanyInfo.Mobile = tmp;
                }

                matches = Regex.Matches(HTML, "class=\"tel\"><abbr class=\"type\" title=\"fax\">.+</span", RegexOptions.IgnoreCase | RegexOptions.Compiled);
                if (matches.Count > 0)
                {
                    string tmp = matches[0].Value.Replace("</span", "");
                    int pos1 = tmp.LastIndexOf(">");
                    tmp = tmp.Substring(pos1 + 1, tmp.Length - pos1 - 1);
                    baseCompanyInfo.FaxList.Add(tmp);
                }
            }
            else if (baseCompanyInfo.Url.IndexOf(".cn.alibaba.com") >= 0)
            {
                string ID = baseCompanyInfo.Url.Replace("http://", "").Replace(".cn.alibaba.com/", "");
                string Url = baseCompanyInfo.Url + "athena/contact/" + ID + ".html";
                SpiderRequest spiderRequestHandle = new SpiderRequest(Url);
                string HTML = spiderRequestHandle.GetHtml();
                if (HTML == null || "timeout".Equals(HTML))
                {
                    return null;
                }

                string keywordofstarttmpinfo = "<div class=\"mp_r\">";
                int pos = HTML.IndexOf(keywordofstarttmpinfo);
                if (pos >= 0)
                {
                    // Text before the mp_r block is dropped, and non-breaking-space entities, tabs
                    // and line breaks are removed so each value sits directly between its label
                    // and the next tag.
                    HTML = HTML.Substring(pos + keywordofstarttmpinfo.Length, HTML.Length - pos - keywordofstarttmpinfo.Length).Replace("&nbsp;", "").Replace("\t", "").Replace("\r", "").Replace("\n", "");
                }
                else
                {
                    return null;
                }

                // Each field below is found by its label, then HTML is cut to just past the field,
                // so the labels are expected in this order on the page; a label that appears only
                // before an earlier-found field is no longer seen.
                keywordofstarttmpinfo = "?tracelog=comy_cont_toclub')\">";
                pos = HTML.IndexOf(keywordofstarttmpinfo);
                // The contact name is the anchor text after the club-link marker, up to the
                // closing </a>.
                if (pos > 0)
                {
                    HTML = HTML.Substring(pos + keywordofstarttmpinfo.Length);
                    keywordofstarttmpinfo = "</a>";
                    pos = HTML.IndexOf(keywordofstarttmpinfo);
                    baseCompanyInfo.Contactor = HTML.Substring(0, pos).Trim();

                    HTML = HTML.Substring(pos + keywordofstarttmpinfo.Length);
                }

                // The position is the text between the full-width parentheses "（" and "）" that
                // follow the contact name.
                keywordofstarttmpinfo = "（";
                pos = HTML.IndexOf(keywordofstarttmpinfo);
                if (pos >= 0)
                {
                    HTML = HTML.Substring(pos + keywordofstarttmpinfo.Length);
                    keywordofstarttmpinfo = "）";
                    pos = HTML.IndexOf(keywordofstarttmpinfo);
                    baseCompanyInfo.Position = HTML.Substring(0, pos).Trim();

                    HTML = HTML.Substring(pos + keywordofstarttmpinfo.Length);
                }

                // The label 电话： (telephone) is also the tail of 移动电话： (mobile phone), so the plain
                // telephone is searched first and the cut past it leaves the mobile label for the
                // next step; each value runs to the next closing tag "</".
                keywordofstarttmpinfo = "电话：";
                pos = HTML.IndexOf(keywordofstarttmpinfo);
                if (pos > 0)
                {
                    HTML = HTML.Substring(pos + keywordofstarttmpinfo.Length);
                    keywordofstarttmpinfo = "</";
                    pos = HTML.IndexOf(keywordofstarttmpinfo);
                    baseCompanyInfo.TelList.Add(HTML.Substring(0, pos).Trim());

                    HTML = HTML.Substring(pos + keywordofstarttmpinfo.Length);
                }

                keywordofstarttmpinfo = "移动电话：";
                pos = HTML.IndexOf(keywordofstarttmpinfo);
                if (pos > 0)
                {
                    HTML = HTML.Substring(pos + keywordofstarttmpinfo.Length);
                    keywordofstarttmpinfo = "</";
                    pos = HTML.IndexOf(keywordofstarttmpinfo);
                    baseCompanyInfo.Mobile = HTML.Substring(0, pos).Trim();

                    HTML = HTML.Substring(pos + keywordofstarttmpinfo.Length);
                }

                // 传真： is the fax label and, further on, 地址： the address label; both values end at
                // the next "</".
                keywordofstarttmpinfo = "传真：";
                pos = HTML.IndexOf(keywordofstarttmpinfo);
                if (pos > 0)
                {
                    HTML = HTML.Substring(pos + keywordofstarttmpinfo.Length);
                    keywordofstarttmpinfo = "</";
                    pos = HTML.IndexOf(keywordofstarttmpinfo);
                    baseCompanyInfo.FaxList.Add(HTML.Substring(0, pos).Trim());

                    HTML = HTML.Substring(pos + keywordofstarttmpinfo.Length);
                }

                keywordofstarttmpinfo = "地址：";
                pos = HTML.IndexOf(keywordofstarttmpinfo);
                if (pos > 0)
                {
                    HTML = HTML.Substring(pos + keywordofstarttmpinfo.Length);
                    keywordofstarttmpinfo = "</";
                    pos = HTML.IndexOf(keywordofstarttmpinfo);
                    baseCompanyInfo.Address = HTML.Substring(0, pos).Trim();

                    HTML = HTML.Substring(pos + keywordofstarttmpinfo.Length);
                }

                // After 公司主页： (company homepage), the text up to </ul> is scanned for every URL;
                // the list becomes UrlList and drives the per-homepage reports in
                // GetBaseCompanyInfo.
                keywordofstarttmpinfo = "公司主页：";
                pos = HTML.IndexOf(keywordofstarttmpinfo);
                if (pos > 0)
                {
                    HTML = HTML.Substring(pos + keywordofstarttmpinfo.Length);
                    keywordofstarttmpinfo = "</ul>";
                    pos = HTML.IndexOf(keywordofstarttmpinfo);

                    HTML = HTML.Substring(0, pos);
                    baseCompanyInfo.UrlList = HTMLParser.PickUpUrl(HTML);
                }
            }
            else
            {
                // URLs of neither form are not looked up and give null.
                return null;
            }

            return baseCompanyInfo;
        }
        #endregion
    }
}
