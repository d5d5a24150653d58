/*
 * Shows the bound view only when the EnumOrderState's integer value is 2048. Every other order
 * state hides it with Gone.
 */
using System;
using MvvmCross.Platform.Converters;
using Cynovio.YanZhi.AppModel;
using Android.Views;

namespace PrivaRel.Droid.Converters
{
    public class ShwoResetOrderConverter : MvxValueConverter<EnumOrderState, ViewStates>
    {
        protected override ViewStates Convert(EnumOrderState value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if ((int)value != 2048)
                return ViewStates.Gone;
            else
                return ViewStates.Visible;
        }
    }
}
