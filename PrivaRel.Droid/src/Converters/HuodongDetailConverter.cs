/*
 * Four MvvmCross converters for a detail screen's buttons. Two map a status string to either a
 * drawable resource name or a followed flag, and two map EnumAllowApplyType to the main button's
 * style and text colour.
 */
using System;
using MvvmCross.Platform.Converters;
using Android.Views;
using Android;
using Cynovio.YanZhi.AppModel;
using Newtonsoft.Json;
using Android.Content;
using PrivaRel.Core.Models;
using PrivaRel.Droid.Tools;
using Android.Graphics;

namespace PrivaRel.Droid.Converters
{
    public class BtnBackgroundResValueConverter : MvxValueConverter<string, string>
    {
        protected override string Convert(string value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // This is an exact string match; null or any other text selects the red style.
            if (value == "相互关注")
                return "def_1px_gray_corner_border_white_background_button_selector";
            else
                return "def_1px_red_corner_border_red_background_button_selector";
        }
    }

    public class IsFocusConverter : MvxValueConverter<string, bool>
    {
        protected override bool Convert(string value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // True only for the exact status text; null gives false.
            return value == "已关注" ? true : false;
        }
    }

    public class HuodongMainBtnResValueConverter : MvxValueConverter<EnumAllowApplyType, string>
    {
        protected override string Convert(EnumAllowApplyType value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value == EnumAllowApplyType.None)
                return "def_corner_no_border_button_disenable";
            else
                return "def_1dp_red_corner_border_red_background_button_selector";
        }
    }
    public class HuodongMainBtnTextColorValueConverter : MvxValueConverter<EnumAllowApplyType, Color>
    {
        protected override Color Convert(EnumAllowApplyType value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Values other than None resolve the common colour through the context that
            // Utils.CurrentTopActivity returns, so that context has to be available whenever the
            // binding updates.
            if (value == EnumAllowApplyType.None)
                return Color.White;
            else
                return new Color(Android.Support.V4.Content.ContextCompat.GetColor(Utils.CurrentTopActivity, Resource.Color.common));
        }
    }
}
