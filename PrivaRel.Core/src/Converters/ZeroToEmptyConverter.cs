/*
 * Cleans numeric text for display: zero-like strings become empty and positive numbers get group
 * separators with no decimals.
 */
using MvvmCross.Platform.Converters;
using System;
using System.Globalization;
using System.Text.RegularExpressions;

namespace PrivaRel.Core.Converters
{
    public class ZeroToEmptyConverter : MvxValueConverter<string, string>
    {
        protected override string Convert(string value, Type targetType, object parameter, CultureInfo culture)
        {
            // Matches zero forms such as "0", "00" and "0.00", which render as an empty string.
            if (!string.IsNullOrWhiteSpace(value) && Regex.IsMatch(value, "^0.?0*$"))
            {
                return "";
            }
            double v = 0;
            // Null or unparsable text leaves v at 0, so it skips the next branch and is returned
            // unchanged.
            double.TryParse(value, out v);
            if(v > 0)
            {
                // "1234.6" becomes "1,235" because N0 rounds and adds group separators; negative
                // values are returned as typed.
                return v.ToString("N0");
            }
            return value;
        }

        protected override string ConvertBack(string value, Type targetType, object parameter, CultureInfo culture)
        {
            // Edited text goes back unchanged, so a displayed "1,235" returns to the source with
            // its separator.
            return value;
        }
    }
}
