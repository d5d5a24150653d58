using System;
using MvvmCross.Platform.Converters;
using Android.Views;
using Android;
using Cynovio.YanZhi.AppModel;
using Newtonsoft.Json;

namespace PrivaRel.Droid.Converters
{
    public class FaXianLevelButtonConverter : MvxValueConverter<EnumUserLevel, string>
    {
        protected override string Convert(EnumUserLevel value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // The binding parameter is used as a path prefix, so with parameter "img/" a Rank user
            // gets "img/tab_daren.png"; a null parameter leaves just the file name.
            switch (value)
            {
                case EnumUserLevel.UserLevel_Rank:
                    return parameter + "tab_daren.png";
                case EnumUserLevel.UserLevel_Red:
                    return parameter + "tab_hongren.png";
                case EnumUserLevel.UserLevel_Card:
                    return parameter + "tab_daka.png";
                // Normal and any unknown level return null, so no image is shown.
                case EnumUserLevel.UserLevel_Normal:
                default:
                    return null;
            }
        }
    }
}
