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
            // restored here: "\\srv" and "x" give "\\srv\x".
            if (pathStr.Length > 0 && pathStr[0] == '\\')
            {
                pathStr = Util.Separator + pathStr;
            }
            return pathStr;
        }
        public static string GetFileName(string Path)
        {
            // Forward slashes take precedence. A path with no separator yields an empty string,
            // not the path itself.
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
                return "";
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
