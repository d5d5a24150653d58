/*
 * Formats a read count, abbreviating values of ten thousand or more as tens of thousands with one
 * decimal and the "万" suffix.
 */
using MvvmCross.Platform.Converters;
using System;

namespace PrivaRel.Core.Converters
{
    public class ReadCountConverter : MvxValueConverter<int, string>
    {
        protected override string Convert(int value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            string str = value.ToString();
            if (value >= 10000)
            {
                // 12345 gives 1.2345, so "1.2万"; 99999 rounds to "10.0万"; 9999 stays "9999".
                str = (value / 10000D).ToString("0.0") + "万";
            }
            return str;
        }
    }
}
