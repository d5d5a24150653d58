/*
 * Formats a DateTime using the binding parameter as the format string, such as "yyyy-MM-dd";
 * without a parameter the default current-culture format is used.
 */
using MvvmCross.Platform.Converters;
using System;

namespace PrivaRel.Core.Converters
{
    public class DateTimeFormatConverter : MvxValueConverter<DateTime, string>
    {
        protected override string Convert(DateTime value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (parameter != null)
            {
                // An invalid format string makes DateTime.ToString throw FormatException.
                return value.ToString(parameter.ToString());
            }
            return value.ToString();
        }
    }
}
