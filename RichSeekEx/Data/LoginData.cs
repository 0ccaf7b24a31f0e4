/*
 * Carries the account data received at login: validity days, the enabled module names, numeric
 * limits, search thread counts, a timeout, regex strings for contact matching, keyword filters and
 * region engine types. The Can methods answer feature checks by looking up fixed module names in
 * module. Serializer and Deserialize round-trip the whole object as XML through XmlSerializer,
 * which relies on the public parameterless constructor and the public get/set properties.
 */
using Engine.Parser;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

namespace RichSeekEx.Data
{
    public class LoginData
    {
        /// <summary>
        /// 有效天数
        /// </summary>
        public int valid_days { get; set; }

        /// <summary>
        /// 客户模块列表
        /// </summary>
        public List<string> module { get; set; }

        /// <summary>
        /// 限制的绝对链接数
        /// </summary>
        public int limit_absolute_link { get; set; }

        /// <summary>
        /// 限制的CPU密集度
        /// </summary>
        public int limit_max_cpu_rate { get; set; }

        /// <summary>
        /// 限制的相对链接数
        /// </summary>
        public int limit_relative_link { get; set; }

        /// <summary>
        /// 限制的关键词数
        /// </summary>
        public int limit_keyword { get; set; }

        /// <summary>
        /// 限制的导出数量
        /// </summary>
        public int limit_export { get; set; }

        /// <summary>
        /// 最小搜索线程数
        /// </summary>
        public int min_number_thread_search { get; set; }

        /// <summary>
        /// 最大搜索线程数
        /// </summary>
        public int max_number_thread_search { get; set; }

        /// <summary>
        /// 邮件的正则式
        /// </summary>
        public string regex_email { get; set; }

        /// <summary>
        /// 传真的正则式
        /// </summary>
        public string regex_fax { get; set; }

        /// <summary>
        /// 电话的正则式
        /// </summary>
        public string regex_phone { get; set; }

        /// <summary>
        /// 超时时间
        /// </summary>
        public int timeout_number_search { get; set; }

        /// <summary>
        /// Logo的链接
        /// </summary>
        public string url_logo { get; set; }

        /// <summary>
        /// 关键词过滤1
        /// </summary>
        public string[] keyword_without1 { get; set; }

        /// <summary>
        /// 关键词过滤2
        /// </summary>
        public string[] keyword_without2 { get; set; }

        /// <summary>
        /// 区域搜索引擎类型
        /// </summary>
        public List<string> region_engines { get; set; }

        /// <summary>
        /// 用户名
        /// </summary>
        public string username { get; set; }

        /// <summary>
        /// Both lists start empty so the Can methods and callers can use them before any data
        /// arrives; XmlSerializer also runs this constructor, so a document lacking a module
        /// element leaves an empty list rather than null.
        /// </summary>
        public LoginData()
        {
            module = new List<string>();
            region_engines = new List<string>();
        }

        /// <summary>
        /// Each Can method is an exact, case-sensitive match of one literal module name, so a name
        /// differing in any character yields false; if module has been set to null these calls
        /// throw.
        /// </summary>
        public bool CanAuto()
        {
            return module.Contains("自动任务");
        }

        public bool CanCustomer()
        {
            return module.Contains("客户管理");
        }

        public bool CanMail()
        {
            return module.Contains("邮件群发");
        }

        public bool CanExport()
        {
            return module.Contains("网址邮件导出");
        }

        public bool CanTool()
        {
            return module.Contains("常用工具");
        }

        public bool CanB2B()
        {
            return module.Contains("B2B过滤");
        }

        /// <summary>
        /// Writes through a StringWriter, so the emitted XML declaration names UTF-16 encoding; a
        /// new XmlSerializer is built on every call.
        /// </summary>
        public string Serializer()
        {
            using (System.IO.StringWriter sw = new System.IO.StringWriter())
            {
                XmlSerializer serializer = new XmlSerializer(this.GetType());
                serializer.Serialize(sw, this);

                return sw.ToString();
            }
        }

        /// <summary>
        /// Null input makes StringReader throw, and text that is not a matching LoginData document
        /// makes Deserialize throw InvalidOperationException.
        /// </summary>
        public static LoginData Deserialize(string input)
        {
            using (System.IO.StringReader sr = new System.IO.StringReader(input))
            {
                XmlSerializer sz = new XmlSerializer(typeof(LoginData));
                return (LoginData)sz.Deserialize(sr);
            }
        }
    }
}
