/*
 * Converters for activity listings. One turns EnumActivityType into a fixed label, and the rest
 * turn an activity model or a numeric amount into visibility.
 */
using System;
using MvvmCross.Platform.Converters;
using Android.Views;
using Android;
using Cynovio.YanZhi.AppModel;
using Newtonsoft.Json;
using Android.Content;
using PrivaRel.Core.Models;

namespace PrivaRel.Droid.Converters
{
    public class TongGaoActivityTypeValueConverter : MvxValueConverter<EnumActivityType, string>
    {
        protected override string Convert(EnumActivityType value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // SEND gets one label, and every other value gets the other.
            if (value == EnumActivityType.SEND)
                return "送拍";
            else
                return "寄拍";
        }
    }

    public class TongGaoYaoModelVisibilityConverter : MvxValueConverter<EnumActivityModel,ViewStates>
    {
        protected override ViewStates Convert(EnumActivityModel value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Visible only for EXQUISITE. The next converter does the same for CHASE, so a pair
            // bound to the same model shows at most one view.
            if (value == EnumActivityModel.EXQUISITE)
                return ViewStates.Visible;
            else
                return ViewStates.Gone;
        }
    }

    public class TongGaoQiangModelVisibilityConverter : MvxValueConverter<EnumActivityModel, ViewStates>
    {
        protected override ViewStates Convert(EnumActivityModel value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value == EnumActivityModel.CHASE)
                return ViewStates.Visible;
            else
                return ViewStates.Gone;
        }
    }

    public class TongGaoZhuanVisibilityConverter : MvxValueConverter<double, ViewStates>
    {
        protected override ViewStates Convert(double value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Zero, negative values and NaN all fail this test and give Gone; a value of 0.01
            // shows the view.
            if (value > 0)
                return ViewStates.Visible;
            else
                return ViewStates.Gone;
        }
    }
}
