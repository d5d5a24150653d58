/*
 * Treats a long as DateTime ticks, which are 100-nanosecond intervals since 0001-01-01, and
 * formats the resulting DateTime.
 */
using MvvmCross.Platform.Converters;
using System;

namespace PrivaRel.Core.Converters
{
    public class TicksFormatConverter : MvxValueConverter<long, string>
    {
        protected override string Convert(long value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (parameter != null)
            {
                // Ticks outside DateTime's range make the constructor throw
                // ArgumentOutOfRangeException; the result has Kind Unspecified.
                DateTime dateTime = new DateTime(value);
                // The parameter's text is the format string; with no parameter the current-culture
                // default is used.
                return dateTime.ToString(parameter.ToString());
            }
            return new DateTime(value).ToString();
        }
    }
}
