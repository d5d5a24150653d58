/*
 * Maps the three ranked user levels to their own private-use characters. BeDelete and any other
 * level get an empty string, so no character is shown for them.
 */
using MvvmCross.Platform.Converters;
using Cynovio.YanZhi.AppModel;
using System;
using System.Globalization;

namespace PrivaRel.Core.Converters
{
    public class UserLevelConverter : MvxValueConverter<EnumUserLevel, string>
    {
        protected override string Convert(EnumUserLevel value, System.Type targetType, object parameter, CultureInfo culture)
        {
            switch (value)
            {
                case EnumUserLevel.DaRen:
                    return "\ue669";
                case EnumUserLevel.LargeV:
                    return "\ue66b";
                case EnumUserLevel.SuperStar:
                    return "\ue66A";
                case EnumUserLevel.BeDelete:
                    return "";
                default:
                    return "";
            }
        }
    }
}
