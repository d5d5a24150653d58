/*
 * Exposes an EnumActivityType to bindings as its underlying integer; the plain cast does no range
 * check, so undefined enum values pass through unchanged.
 */
using MvvmCross.Platform.Converters;
using System;
using Cynovio.YanZhi.AppModel;

namespace PrivaRel.Core.Converters
{
    public class ActivityTypeToIntConverter : MvxValueConverter<EnumActivityType,int>
    {
        protected override int Convert(EnumActivityType  value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return (int)value;
        }
    }
}
