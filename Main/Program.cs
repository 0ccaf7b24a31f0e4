/*
 * Console entry point that reads an engine class name, a keyword and an optional page count. It
 * finds a concrete SearchEngine subclass of that name, creates it through its parameterless
 * constructor and runs one search, printing one line per company as the callback fires. The exit
 * code is 1 for bad arguments and 2 for an unknown class.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using Engine;

namespace Main
{
    /// <summary>
    /// 启动程序：按类名创建搜索引擎并搜索，每找到一家公司输出一行
    /// </summary>
    static class Program
    {
        static int Main(string[] args)
        {
            int pages = 1;
            // pages stays 1 when only two arguments are given. A non-numeric third argument is a
            // usage error.
            if (args.Length < 2 || (args.Length > 2 && !int.TryParse(args[2], out pages)))
            {
                Console.Error.WriteLine("Usage: DollarComeMain <engine class> <keyword> [pages]");
                return 1;
            }

            Type type = FindEngine(args[0]);
            if (type == null)
            {
                Console.Error.WriteLine("Unknown engine class: " + args[0]);
                return 2;
            }

            SearchEngine engine = (SearchEngine)Activator.CreateInstance(type);
            // Always ten results per page, with no phrase, any-word or excluded terms.
            engine.DoSearch(args[1], null, null, null, 10, pages, Print);
            return 0;
        }

        /// <summary>
        /// 在Region目录下的DLL（地区搜索引擎）和CommonEngine中按类名查找搜索引擎
        /// </summary>
        private static Type FindEngine(string name)
        {
            List<Assembly> assemblies = new List<Assembly>();
            string region = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Region");
            if (Directory.Exists(region))
            {
                // Every DLL under Region is loaded into the process and searched before the common
                // engines, so a regional class shadows a common class of the same name.
                foreach (string dll in Directory.GetFiles(region, "*.dll"))
                {
                    assemblies.Add(Assembly.LoadFrom(dll));
                }
            }
            assemblies.Add(typeof(CommonEngine.Google).Assembly);

            foreach (Assembly assembly in assemblies)
            {
                foreach (Type type in assembly.GetTypes())
                {
                    if (type.Name == name && !type.IsAbstract && typeof(SearchEngine).IsAssignableFrom(type))
                    {
                        return type;
                    }
                }
            }
            return null;
        }

        private static void Print(FoundEventArgs e)
        {
            BaseCompanyInfo info = e.BaseCompanyInfo;
            // Url, Title and Description always take a slot even when null, which keeps their
            // positions fixed. Every other field appears as "Name: value" only when non-empty, and
            // an empty phone list is left out.
            List<string> fields = new List<string> { info.Url, info.Title, info.Description };
            Add(fields, "Name", info.Name);
            Add(fields, "Contactor", info.Contactor);
            Add(fields, "Position", info.Position);
            Add(fields, "Address", info.Address);
            Add(fields, "Mobile", info.Mobile);
            Add(fields, "Tel", string.Join(", ", info.TelList));
            Add(fields, "Fax", string.Join(", ", info.FaxList));
            Add(fields, "Email", string.Join(", ", info.EmailList));
            Console.WriteLine(string.Join(" | ", fields));
        }

        private static void Add(List<string> fields, string name, string value)
        {
            if (!string.IsNullOrEmpty(value))
            {
                fields.Add(name + ": " + value);
            }
        }
    }
}
