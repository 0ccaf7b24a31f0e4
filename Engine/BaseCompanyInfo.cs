/*
 * Holds one scraped company record, and the delegate through which a search engine passes each
 * record to its caller as soon as it is found. The constructors start the phone, fax and e-mail
 * lists empty, so parsers can append to them without a null check, while UrlList stays null until
 * a homepage list is assigned. DisplayUrl derives a scheme-plus-host form of Url for display and
 * falls back to Url itself.
 */
using System;
using System.Collections.Generic;

namespace Engine
{
    /// <summary>
    /// 找到一条公司信息时的回调
    /// </summary>
    public delegate void CallBackFoundEvent(FoundEventArgs e);

    /// <summary>
    /// 回调参数：找到的公司信息
    /// </summary>
    public class FoundEventArgs : EventArgs
    {
        public FoundEventArgs(BaseCompanyInfo baseCompanyInfo)
        {
            BaseCompanyInfo = baseCompanyInfo;
        }

        public BaseCompanyInfo BaseCompanyInfo { get; private set; }
    }

    /// <summary>
    /// 公司基础信息
    /// </summary>
    public class BaseCompanyInfo
    {
        public BaseCompanyInfo(string url)
        {
            Url = url;
            // The three lists start empty, so the console printer's string.Join gets an empty list
            // rather than null, unless a caller replaces a list through its setter.
            TelList = new List<string>();
            FaxList = new List<string>();
            EmailList = new List<string>();
        }

        /// <param name="isB2B">信息取自B2B目录网站（Alibaba）而非搜索结果</param>
        public BaseCompanyInfo(string url, bool isB2B)
            : this(url)
        {
            IsB2B = isB2B;
        }

        public string Url { get; set; }

        public bool IsB2B { get; set; }

        /// <summary>
        /// Url的协议和主机部分，不带结尾的“/”
        /// </summary>
        public string DisplayUrl
        {
            get
            {
                Uri uri;
                if (Url != null && Uri.TryCreate(Url, UriKind.Absolute, out uri))
                {
                    return uri.GetLeftPart(UriPartial.Authority);
                }
                return Url;
            }
        }

        public string Title { get; set; }
        public string Description { get; set; }
        public string Name { get; set; }
        public string Contactor { get; set; }
        public string Position { get; set; }
        public string Address { get; set; }
        public string Mobile { get; set; }
        public List<string> TelList { get; set; }
        public List<string> FaxList { get; set; }
        public List<string> EmailList { get; set; }

        /// <summary>
        /// 公司主页列表，未取得时为null
        /// </summary>
        public List<string> UrlList { get; set; }
    }
}
