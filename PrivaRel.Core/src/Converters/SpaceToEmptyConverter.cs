/*
 * Normalizes blank text: null, empty or whitespace-only input becomes "", and any other string,
 * surrounding spaces included, is returned unchanged.
 */
using MvvmCross.Platform.Converters;
using System;

namespace PrivaRel.Core.Converters
{
    public class SpaceToEmptyConverter : MvxValueConverter<string, string>
    {
        protected override string Convert(string value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (string.IsNullOrWhiteSpace(value))
            {
                return "";
            }
            return value;
        }
    }
}
