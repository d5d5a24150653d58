/*
 * Returns a hex color string rather than a color object: false gives "#D2D2D2" and true gives
 * "#36CD80".
 */
using MvvmCross.Platform.Converters;
using System;

namespace PrivaRel.Core.Converters
{
    public class ResultColorConverter : MvxValueConverter<bool, string>
    {
        protected override string Convert(bool value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if(!value)
            {
                return "#D2D2D2";
            }
            return "#36CD80";
        }
    }
}
