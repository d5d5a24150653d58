/*
 * Identity converter from int to int: the value is returned unchanged, with no enum handling in
 * this code.
 */
using MvvmCross.Platform.Converters;
using System;

namespace PrivaRel.Core.Converters
{
    public class EnumToIntConverter: MvxValueConverter<int, int>
    {
        protected override int Convert(int value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return value;
        }
    }
}
