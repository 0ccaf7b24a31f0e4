/*
 * Maps names to search URLs read from WebSite.xml in the assembly's directory. The list is loaded
 * once, cached in a static field behind a lock, so concurrent first calls deserialize it only
 * once. Finding by object walks the engine's class and then its base classes, so a regional
 * subclass can reuse its base class's entry when it has none of its own.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace Engine
{
    /// <summary>
    /// 网站：名称和搜索地址，从程序集旁边的WebSite.xml读取
    /// </summary>
    public class WebSite
    {
        private static List<WebSite> sites;
        private static readonly object locker = new object();

        public string Name { get; set; }

        /// <summary>
        /// 搜索地址；目录网站（Alibaba）的地址中含有{WORD}、{REGION}、{PAGE}占位符
        /// </summary>
        public string Url { get; set; }

        /// <summary>
        /// 根据网站名称定位网站，没有时返回null
        /// </summary>
        public static WebSite Find(string name)
        {
            foreach (WebSite site in Load())
            {
                if (site.Name == name)
                {
                    return site;
                }
            }
            return null;
        }

        /// <summary>
        /// 根据搜索引擎的类名定位网站，没有时依次查找其基类的类名
        /// </summary>
        public static WebSite Find(object engine)
        {
            // The first name in the chain that has an entry wins, so a subclass entry overrides
            // its base's. If nothing up to object matches, the result is null.
            for (Type type = engine.GetType(); type != null; type = type.BaseType)
            {
                WebSite site = Find(type.Name);
                if (site != null)
                {
                    return site;
                }
            }
            return null;
        }

        private static List<WebSite> Load()
        {
            lock (locker)
            {
                if (sites == null)
                {
                    // CodeBase is a URI and is converted to a local path. A missing or malformed
                    // file throws here and leaves sites null, so the next call tries the load
                    // again.
                    string dir = Path.GetDirectoryName(new Uri(typeof(WebSite).Assembly.CodeBase).LocalPath);
                    using (StreamReader reader = new StreamReader(Path.Combine(dir, "WebSite.xml")))
                    {
                        sites = (List<WebSite>)new XmlSerializer(typeof(List<WebSite>)).Deserialize(reader);
                    }
                }
                return sites;
            }
        }
    }
}
