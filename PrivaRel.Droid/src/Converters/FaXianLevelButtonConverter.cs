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
            // The binding parameter is used as a path prefix, so with parameter "img/" a DaRen user
            // gets "img/tab_daren.png"; a null parameter leaves just the file name.
            switch (value)
            {
                case EnumUserLevel.DaRen:
                    return parameter + "tab_daren.png";
                case EnumUserLevel.LargeV:
                    return parameter + "tab_hongren.png";
                case EnumUserLevel.SuperStar:
                    return parameter + "tab_daka.png";
                // Unauthorized and any unknown level return null, so no image is shown.
                case EnumUserLevel.Unauthorized:
                default:
                    return null;
            }
        }
    }
}
