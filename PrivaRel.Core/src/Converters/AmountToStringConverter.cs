/*
 * Shows a double as rounded text for an input field and parses it back; near-zero values appear as
 * an empty field.
 */
using MvvmCross.Platform.Converters;
using System;

namespace PrivaRel.Core.Converters
{
    public class AmountToStringConverter : MvxValueConverter<double, string>
    {
        protected override string Convert(double value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Any magnitude below 0.01, such as 0 or 0.004, displays as blank instead of "0".
            if (Math.Abs(value) < 0.01)
            {
                return string.Empty;
            }
            // Math.Round to two places with no fixed format, so 3.456 shows "3.46" and 5.0 shows
            // "5" with no trailing zeros.
            return Math.Round(value, 2).ToString();
        }

        protected override double ConvertBack(string value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (string.IsNullOrWhiteSpace(value))
            {
                return 0;
            }
            double result;
            // Blank, whitespace and unparsable text all bind back as 0, so the source cannot tell
            // an empty field from a typed zero.
            if (double.TryParse(value, out result))
            {
                return result;
            }
            return 0;
        }
    }
}
