/*
 * Serves as the base for each search engine. A subclass fills QueryStringTable with its own
 * parameter names and parses result pages in GetBaseCompanyInfo, while DoSearch drives the paging.
 * For each page, DoSearch waits out a pause, builds the URL from WebSite.Url and the table,
 * fetches it through SpiderRequest with Encoding, and hands the HTML to the subclass, which
 * reports companies through the callback. The table is filled from the base constructor, so
 * SetQueryStringTable runs before the subclass constructor body and cannot rely on values that
 * body sets.
 */
using System.Collections.Generic;
using System.Text;
using System.Threading;
using System.Web;

namespace Engine
{
    /// <summary>
    /// 搜索引擎基类
    /// </summary>
    public abstract class SearchEngine
    {
        /// <summary>
        /// 查询参数的通用名称，依次对应BuildUrl中的取值
        /// </summary>
        private static readonly string[] Keys = { "WORD", "FULLWORD", "INCLUDE", "EXCLUDE", "NUMBER", "FROM", "DISPLAYLANGUAGE", "HTMLLANGUAGE", "REGION" };

        /// <summary>
        /// 通用名称到本引擎查询参数名的对照表
        /// </summary>
        protected Dictionary<string, string> QueryStringTable = new Dictionary<string, string>();

        protected SearchEngine()
        {
            SetQueryStringTable();
        }

        public WebSite WebSite { get; set; }

        /// <summary>
        /// 页面编码（代码页名称，如gb2312），为空时用UTF-8
        /// </summary>
        public string Encoding { get; set; }

        /// <summary>
        /// 界面语言
        /// </summary>
        public string DisplayLanguage { get; set; }

        /// <summary>
        /// 搜索结果的语言
        /// </summary>
        public string HtmlLanguage { get; set; }

        public string Region { get; set; }

        public void SetRegion(string region)
        {
            Region = region;
        }

        /// <summary>
        /// 设置地区，以及界面语言和结果语言
        /// </summary>
        public void SetRegion(string region, string language)
        {
            Region = region;
            DisplayLanguage = language;
            HtmlLanguage = language;
        }

        protected abstract void SetQueryStringTable();

        protected abstract BaseCompanyInfo GetBaseCompanyInfo(string Html, CallBackFoundEvent OnFound);

        /// <summary>
        /// 搜索：逐页请求结果页并交给GetBaseCompanyInfo；请求失败、超时或停止时结束
        /// </summary>
        /// <param name="word">全部关键词</param>
        /// <param name="fullWord">完整短语</param>
        /// <param name="include">任一关键词</param>
        /// <param name="exclude">不含的关键词</param>
        /// <param name="number">每页结果数</param>
        /// <param name="pages">页数</param>
        public void DoSearch(string word, string fullWord, string include, string exclude, int number, int pages, CallBackFoundEvent OnFound)
        {
            for (int page = 0; page < pages; page++)
            {
                // The pause is polled every two seconds. Setting STOP while paused also ends the
                // wait, and the check below then returns before any request is made.
                while (Parameter.PAUSE && !Parameter.STOP)
                {
                    Thread.Sleep(2000);
                }
                if (Parameter.STOP)
                {
                    return;
                }

                SpiderRequest request = new SpiderRequest(BuildUrl(word, fullWord, include, exclude, number, page));
                request.Encoding = Encoding;
                string html = request.GetHtml();
                // One failed or timed-out page ends the whole search, so later pages are never
                // requested.
                if (html == null || "timeout".Equals(html))
                {
                    return;
                }
                GetBaseCompanyInfo(html, OnFound);
            }
        }

        private string BuildUrl(string word, string fullWord, string include, string exclude, int number, int page)
        {
            if (QueryStringTable.ContainsKey("SPECIAL"))
            {
                // In placeholder mode pages are numbered from 1, so page 0 fills {PAGE} with 1. A
                // null Region becomes an empty string through Encode.
                return WebSite.Url.Replace("{WORD}", Encode(word)).Replace("{REGION}", Encode(Region)).Replace("{PAGE}", (page + 1).ToString());
            }

            // FROM is a result offset: with number 10, page 2 gives 20. A number of 0 or less
            // drops NUMBER from the query and makes every offset 0.
            string[] values = { word, fullWord, include, exclude, number > 0 ? number.ToString() : null, (page * number).ToString(), DisplayLanguage, HtmlLanguage, Region };
            StringBuilder query = new StringBuilder();
            string name;
            for (int i = 0; i < Keys.Length; i++)
            {
                // A value is sent only when it is non-empty and this engine maps its key; unmapped
                // keys are skipped.
                if (!string.IsNullOrEmpty(values[i]) && QueryStringTable.TryGetValue(Keys[i], out name))
                {
                    query.Append(query.Length > 0 ? "&" : "").Append(name).Append('=').Append(Encode(values[i]));
                }
            }
            if (QueryStringTable.TryGetValue("FIXPARAM", out name) && name.Length > 0)
            {
                query.Append(query.Length > 0 ? "&" : "").Append(name);
            }
            // Joins with "&" when the configured URL already carries a query string.
            return WebSite.Url + (WebSite.Url.Contains("?") ? "&" : "?") + query;
        }

        private string Encode(string value)
        {
            return HttpUtility.UrlEncode(value ?? "", SpiderRequest.GetEncoding(Encoding));
        }
    }
}
