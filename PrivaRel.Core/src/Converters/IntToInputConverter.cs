/*
 * Binds an int to a text input, showing zero as an empty field and parsing typed text back.
 */
using MvvmCross.Platform.Converters;
using System;
using System.Globalization;

namespace PrivaRel.Core.Converters
{
    public class IntToInputConverter : MvxValueConverter<int, string>
    {
        protected override string Convert(int value, Type targetType, object parameter, CultureInfo culture)
        {
            // For an int, |value| < 0.01 holds only when value is 0, so zero alone shows blank.
            if (Math.Abs(value) < 0.01)
            {
                return "";
            }
            return value.ToString();
        }

        protected override int ConvertBack(string value, Type targetType, object parameter, CultureInfo culture)
        {
            int result = 0;
            // A failed parse, such as "1.5", "" or "3000000000", which exceeds int's range, leaves
            // result at 0.
            int.TryParse(value, out result);
            return result;
        }
    }
}
