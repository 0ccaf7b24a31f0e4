/*
 * Pulls absolute http and https addresses out of raw HTML with one shared regular expression, in
 * the order they appear. The indexed and first-match helpers rescan the whole text through the
 * list-returning overload.
 */
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace Engine.Parser
{
    /// <summary>
    /// 从HTML中提取网址
    /// </summary>
    public class HTMLParser
    {
        /// <summary>
        /// A match runs from the scheme to the first whitespace, quote or angle bracket, so a
        /// quoted href ends at its closing quote. Relative links never match.
        /// </summary>
        private static readonly Regex UrlRegex = new Regex("https?://[^\\s\"'<>]+", RegexOptions.IgnoreCase | RegexOptions.Compiled);

        /// <summary>
        /// 第一个绝对网址，没有时返回null
        /// </summary>
        public static string PickUpFirstUrl(string html)
        {
            return PickUpUrl(html, 0);
        }

        /// <summary>
        /// 第index个（从0开始）绝对网址，没有时返回null
        /// </summary>
        public static string PickUpUrl(string html, int index)
        {
            List<string> urls = PickUpUrl(html);
            return index >= 0 && index < urls.Count ? urls[index] : null;
        }

        /// <summary>
        /// 全部绝对网址
        /// </summary>
        public static List<string> PickUpUrl(string html)
        {
            List<string> urls = new List<string>();
            if (html != null)
            {
                foreach (Match match in UrlRegex.Matches(html))
                {
                    urls.Add(match.Value);
                }
            }
            return urls;
        }
    }
}
