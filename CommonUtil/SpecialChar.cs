/*
 * Exposes arrow, arithmetic, comparison, per-mille, sigma, Celsius and currency symbols as public
 * static char fields; they are not readonly, so any code can reassign them.
 */
namespace CommonUtil
{
    public class SpecialChar
    {
        public static char ARROW = '→'; // 0x2192;
        /// <summary>
        /// PLUS, MINUS, EQUAL, DOLLASR and CNY hold full-width characters, not ASCII '+', '-', '=',
        /// '$'.
        /// </summary>
        public static char PLUS = '＋'; // 0xFF0B
        public static char MINUS = '－';
        public static char PLUSorMINUS = '±';
        public static char MULTIPLIE = '×';
        public static char DIVIDED = '÷';
        public static char EQUAL = '＝'; // 0xFF1D
        public static char NOTEQUAL = '≠';
        public static char LESSTHAN = '≤';
        public static char MORETHAN = '≥';
        public static char MILL = '‰';
        public static char SIGMA = '∑';
        public static char CELSIUS = '℃';
        public static char DOLLASR = '＄';
        public static char CNY = '￥';
        public SpecialChar()
        {
        }
    }
}
