using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// The search sites' stand-in for the tests: pages served on 127.0.0.1:8765, the address that
    /// stubs/WebSite.xml gives every engine. Paths are matched without the query; anything else is 404.
    /// </summary>
    static class Loopback
    {
        static readonly Dictionary<string, KeyValuePair<byte[], string>> pages = new Dictionary<string, KeyValuePair<byte[], string>>();
        public static readonly List<string> Requests = new List<string>();
        static HttpListener listener;

        /// <summary>Clears the pages and requests; starts the server on first use.</summary>
        public static void Reset()
        {
            lock (pages)
            {
                pages.Clear();
                Requests.Clear();
            }
            if (listener != null) return;
            listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:8765/");
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        /// <summary>Serves html at path in the given encoding, naming the charset in the response or not.</summary>
        public static void Page(string path, string html, string encoding = "utf-8", bool named = true)
        {
            string type = named ? "text/html; charset=" + encoding : "text/html";
            lock (pages) pages[path] = new KeyValuePair<byte[], string>(Encoding.GetEncoding(encoding).GetBytes(html), type);
        }

        static void Serve()
        {
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                KeyValuePair<byte[], string> page;
                bool found;
                lock (pages)
                {
                    Requests.Add(context.Request.RawUrl);
                    found = pages.TryGetValue(context.Request.Url.AbsolutePath, out page);
                }
                context.Response.StatusCode = found ? 200 : 404;
                if (found)
                {
                    context.Response.ContentType = page.Value;
                    context.Response.OutputStream.Write(page.Key, 0, page.Key.Length);
                }
                context.Response.Close();
            }
        }
    }

    /// <summary>The built programs in out/, run as processes under Mono.</summary>
    static class Built
    {
        public static string Root
        {
            get
            {
                string dir = AppDomain.CurrentDomain.BaseDirectory;
                while (!File.Exists(Path.Combine(dir, "All.slnx"))) dir = Path.GetDirectoryName(dir.TrimEnd('/'));
                return dir;
            }
        }

        /// <summary>A copy of out/ in a new folder, with the stand-in sites settings.</summary>
        public static string CopyOut()
        {
            string dest = Path.Combine(Path.GetTempPath(), "out" + Guid.NewGuid().ToString("N"));
            Run("cp", "-r \"" + Path.Combine(Root, "out") + "\" \"" + dest + "\"");
            File.Copy(Path.Combine(Root, "stubs", "WebSite.xml"), Path.Combine(dest, "WebSite.xml"), true);
            return dest;
        }

        /// <summary>Runs a program with MONO_IOMAP=all; returns its exit code, output in text.</summary>
        public static int Run(string file, string arguments, out string text)
        {
            ProcessStartInfo info = new ProcessStartInfo(file, arguments);
            info.UseShellExecute = false;
            info.RedirectStandardOutput = true;
            info.RedirectStandardError = true;
            info.EnvironmentVariables["MONO_IOMAP"] = "all";
            using (Process process = Process.Start(info))
            {
                var error = process.StandardError.ReadToEndAsync();
                text = process.StandardOutput.ReadToEnd() + error.Result;
                process.WaitForExit();
                return process.ExitCode;
            }
        }

        static void Run(string file, string arguments)
        {
            string text;
            Assert.Equal(0, Run(file, arguments, out text));
        }
    }
}
