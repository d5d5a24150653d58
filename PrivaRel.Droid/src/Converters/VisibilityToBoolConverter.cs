/*
 * Converts visibility to a flag that is false only for Gone; Visible and Invisible both give true.
 */
using System;
using System.Globalization;
using MvvmCross.Platform.Converters;
using Cynovio.YanZhi.AppModel;
using Android.Views;


namespace PrivaRel.Droid.Converters
{
    /// <summary>
    /// VisibilityToBool
    /// </summary>
    public class VisibilityToBoolConverter : MvxValueConverter<ViewStates, bool>
    {
        protected override bool Convert(ViewStates value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value == ViewStates.Gone)
                return false;
            return true;
        }
    }
}
