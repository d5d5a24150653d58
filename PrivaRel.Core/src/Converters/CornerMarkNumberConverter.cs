/*
 * Formats a badge count: values above 99 collapse to three dots, so 100 shows "•••" and 99 shows
 * "99"; zero and negatives print as they are.
 */
using System;
using MvvmCross.Platform.Converters;

namespace PrivaRel.Core.Converters
{
    public class CornerMarkNumberConverter : MvxValueConverter<int, string>
    {
        protected override string Convert(int value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value > 99)
            {
                return "•••";
            }

            return value.ToString();

        }
    }
}
