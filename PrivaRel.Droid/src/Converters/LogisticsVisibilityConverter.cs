/*
 * Shows the logistics view only when the order, its SendKuaidi and that object's Context text are
 * all present and non-empty. Any missing piece gives Gone.
 */
using System;
using MvvmCross.Platform.Converters;
using Cynovio.YanZhi.AppModel;
using Android.Views;

namespace PrivaRel.Droid.Converters
{
    public class LogisticsVisibilityConverter : MvxValueConverter<OrderResponse, ViewStates>
    {
        protected override ViewStates Convert(OrderResponse value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value == null)
                return ViewStates.Gone;
            if (value.SendKuaidi != null
                && !string.IsNullOrEmpty(value.SendKuaidi.Context))
                return ViewStates.Visible;
            return ViewStates.Gone;
        }
    }
}
