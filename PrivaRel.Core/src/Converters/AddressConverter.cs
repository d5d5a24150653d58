/*
 * Converts between a comma-separated stored address and a space-separated display form, in both
 * binding directions.
 */
using MvvmCross.Platform.Converters;
using System;

namespace PrivaRel.Core.Converters
{
    public class AddressConverter : MvxValueConverter<string, string>
    {
        protected override string Convert(string value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Each comma is shown as a space, and a null address stays null.
            return value?.Replace(",", " ");
        }

        protected override string ConvertBack(string value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Every space becomes a comma, including spaces the user typed: "a b,c" displays as "a
            // b c" and converts back as "a,b,c".
            return value?.Replace(" ", ",");
        }
    }
}
