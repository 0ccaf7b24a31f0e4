/*
 * Copies text one character at a time into a builder sized to the input, keeping every character
 * from space upward plus tab, line feed and carriage return. Null input returns null, not an empty
 * string.
 */
using System.Text;

namespace Engine.Parser
{
    public class XMLSerializeParser
    {
        /// <summary>
        /// 去掉XML 1.0不允许的控制字符（制表、换行、回车以外小于0x20的字符）
        /// </summary>
        public static string GetLowOrderASCIICharacters(string text)
        {
            if (text == null)
            {
                return null;
            }
            StringBuilder result = new StringBuilder(text.Length);
            foreach (char c in text)
            {
                if (c >= 0x20 || c == '\t' || c == '\n' || c == '\r')
                {
                    result.Append(c);
                }
            }
            return result.ToString();
        }
    }
}
