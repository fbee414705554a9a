/*
 * Holds the decimal separator, decimal count and language, shared through Current, and formats
 * numbers with them.
 */
using System.Globalization;

namespace CalraNor
{
    public class NumberDisplay
    {
        public static NumberDisplay Current = new NumberDisplay();

        public string Separator { get; set; } = ",";
        public int Decimals { get; set; } = 2;
        public string Language { get; set; } = "de";

        /// <summary>
        /// For example, 7 with "." and 1 decimal gives "7.0".
        /// </summary>
        public string Format(double value) =>
            value.ToString("F" + Decimals, new NumberFormatInfo { NumberDecimalSeparator = Separator });
    }
}
