using System;

namespace CommonUtil
{
    public class Util
    {
        public static string Separator = "\\";
        public static string BuildPath(params string[] Paths)
        {
            String pathStr = String.Join(Util.Separator, Paths);
            // Collapses tripled then doubled separators, so "a\" joined with "b" gives "a\b". A
            // run of four or more backslashes can still leave a double.
            pathStr = pathStr.Replace(Util.Separator + Util.Separator + Util.Separator, Util.Separator).Replace(Util.Separator + Util.Separator, Util.Separator);
            // Collapsing also shrinks a leading "\\" share prefix to one backslash, so it is
            // restored here when the first part was a share: "\\srv" and "x" give "\\srv\x",
            // while "\data" and "x" stay "\data\x".
            if (pathStr.Length > 0 && pathStr[0] == '\\' && Paths[0] != null && Paths[0].StartsWith(Util.Separator + Util.Separator))
            {
                pathStr = Util.Separator + pathStr;
            }
            return pathStr;
        }
        public static string GetFileName(string Path)
        {
            // Forward slashes take precedence. A path with no separator is the file name itself.
            if (Path.IndexOf("/") >= 0)
            {
                return Path.Substring(Path.LastIndexOf("/") + 1, Path.Length - Path.LastIndexOf("/") - 1);
            }
            else if (Path.IndexOf(@"\") >= 0)
            {
                return Path.Substring(Path.LastIndexOf(@"\") + 1, Path.Length - Path.LastIndexOf(@"\") - 1);
            }
            else
            {
                return Path;
            }
        }

        public static string Format(DateTime d)
        {
            // Uses a 24-hour clock.
            return d.ToString("yyyy-MM-dd HH:mm:ss");
        }
        public static string Format(DateTime d, string FormatString)
        {
            return d.ToString(FormatString);
        }
    }
}
