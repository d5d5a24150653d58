/*
 * Binds a long to a text input, showing zero as an empty field and parsing typed text back.
 */
using MvvmCross.Platform.Converters;
using System;
using System.Globalization;

namespace PrivaRel.Core.Converters
{
    public class LongToInputConverter : MvxValueConverter<long, string>
    {
        protected override string Convert(long value, Type targetType, object parameter, CultureInfo culture)
        {
            // For a long this comparison is true only for 0; the value is converted to double for
            // Math.Abs(double).
            if (Math.Abs(value) < 0.01)
            {
                return "";
            }
            return value.ToString();
        }

        protected override long ConvertBack(string value, Type targetType, object parameter, CultureInfo culture)
        {
            long result = 0;
            // Decimal, empty, non-numeric or out-of-range text all give 0, because TryParse sets
            // result to 0 when it fails.
            long.TryParse(value, out result);
            return result;
        }
    }
}
