/*
 * Formats a TimeSpan using the binding parameter as a format string, falling back to the constant
 * "c" form such as "01:02:03".
 */
using MvvmCross.Platform.Converters;
using System;

namespace PrivaRel.Core.Converters
{
    public class TimeSpanFormatConverter : MvxValueConverter<TimeSpan, string>
    {
        protected override string Convert(TimeSpan value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (parameter != null)
            {
                // TimeSpan custom formats need literal separators escaped, like @"hh\:mm"; an
                // unescaped ":" throws FormatException.
                return value.ToString(parameter.ToString());
            }
            return value.ToString();
        }
    }
}
