/*
 * Binds a double to a text input, showing near-zero values as an empty field and parsing typed
 * text back.
 */
using MvvmCross.Platform.Converters;
using System;
using System.Globalization;

namespace PrivaRel.Core.Converters
{
    public class DoubleToInputConverter : MvxValueConverter<double,string>
    {
        protected override string Convert(double value, Type targetType, object parameter, CultureInfo culture)
        {
            // A magnitude under 0.01 shows as "" so the field looks empty rather than showing "0".
            if(Math.Abs(value) < 0.01)
            {
                return "";
            }
            // Uses the current culture rather than the culture argument, and keeps full precision,
            // with no rounding.
            return value.ToString();
        }

        protected override double ConvertBack(string value, Type targetType, object parameter, CultureInfo culture)
        {
            double result = 0;
            // On failure TryParse sets result to 0, so empty or invalid text binds back as 0.
            double.TryParse(value, out result);
            return result;
        }
    }
}
