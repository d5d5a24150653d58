/*
 * Maps an EnumActivityType to its Chinese process label for display; only TakePass and DeliverPass
 * have labels.
 */
using MvvmCross.Platform.Converters;
using Cynovio.YanZhi.AppModel;
using System;

namespace PrivaRel.Core.Converters
{
    public class ActivityTypeToDiscriptionConverter : MvxValueConverter<EnumActivityType, string>
    {
        protected override string Convert(EnumActivityType value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if(value == EnumActivityType.TakePass)
            {
                return "送拍流程";
            }
            if(value == EnumActivityType.DeliverPass)
            {
                return "寄拍流程";
            }
            // Any other EnumActivityType value shows as an empty string rather than raising an
            // error.
            return "";
        }
    }
}
