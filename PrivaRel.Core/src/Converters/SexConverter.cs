/*
 * Turns a numeric sex code into its label: 1 gives 男, 2 gives 女, and any other value, including 0,
 * gives an empty string.
 */
using MvvmCross.Platform.Converters;
using System;
using System.Globalization;

namespace PrivaRel.Core.Converters
{
    public class SexConverter : MvxValueConverter<int,string>
    {
        protected override string Convert(int value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value == 1)
            {
                return "男";
            }
            else if(value==2)
            {
                return "女";
            }
            return "";
        }
    }
}
