/*
 * Fetches one page over HTTP and decodes it. The character set comes from the response header
 * first, then from a meta tag in the page, then from the caller's Encoding, and finally UTF-8.
 * Failures become return values instead of exceptions: null in general, or "timeout" when the web
 * request timed out, which DoSearch checks for.
 */
using System.IO;
using System.Net;
using System.Text.RegularExpressions;

namespace Engine
{
    /// <summary>
    /// 页面请求
    /// </summary>
    public class SpiderRequest
    {
        /// <summary>
        /// In milliseconds, used both for getting the response and for each stream read.
        /// </summary>
        private const int TIMEOUT = 30000;
        private readonly string url;

        public SpiderRequest(string url)
        {
            this.url = url;
        }

        /// <summary>
        /// 响应与页面meta均未指明字符集时使用的代码页名称（如gb2312），为空时用UTF-8
        /// </summary>
        public string Encoding { get; set; }

        /// <summary>
        /// 取得页面文本；请求失败返回null，超时返回"timeout"
        /// </summary>
        public string GetHtml()
        {
            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
                request.Timeout = TIMEOUT;
                request.ReadWriteTimeout = TIMEOUT;
                request.UserAgent = "Mozilla/4.0 (compatible; MSIE 8.0; Windows NT 6.1)";
                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                using (Stream stream = response.GetResponseStream())
                using (MemoryStream buffer = new MemoryStream())
                {
                    // The whole body is buffered before decoding, because the charset may only be
                    // known from the bytes themselves.
                    stream.CopyTo(buffer);
                    byte[] bytes = buffer.ToArray();
                    Match charset = Regex.Match(response.ContentType ?? "", "charset=\"?([^;\"\\s]+)", RegexOptions.IgnoreCase);
                    if (!charset.Success)
                    {
                        // 响应未指明字符集时取页面meta声明的字符集
                        charset = Regex.Match(System.Text.Encoding.ASCII.GetString(bytes), "<meta[^>]*charset=[\"']?([\\w-]+)", RegexOptions.IgnoreCase);
                    }
                    // A charset name the runtime does not know falls back to UTF-8 inside
                    // GetEncoding instead of throwing.
                    return GetEncoding(charset.Success ? charset.Groups[1].Value : Encoding).GetString(bytes);
                }
            }
            catch (WebException ex)
            {
                return ex.Status == WebExceptionStatus.Timeout ? "timeout" : null;
            }
            catch
            {
                return null;
            }
        }

        internal static System.Text.Encoding GetEncoding(string name)
        {
            try
            {
                if (!string.IsNullOrEmpty(name))
                {
                    // Encoding.GetEncoding throws ArgumentException for an unknown name. That
                    // case, and a null or empty name, both yield UTF-8.
                    return System.Text.Encoding.GetEncoding(name);
                }
            }
            catch (System.ArgumentException)
            {
            }
            return System.Text.Encoding.UTF8;
        }
    }
}
