using MvvmCross.Platform.Converters;
using Cynovio.YanZhi.AppModel;
using System;
using System.Globalization;

namespace PrivaRel.Core.Converters
{
    public class UserLevelButtonConverter : MvxValueConverter<EnumUserLevel, string>
    {
        protected override string Convert(EnumUserLevel value, System.Type targetType, object parameter, CultureInfo culture)
        {
            switch (value)
            {
                case EnumUserLevel.DaRen:
                    return parameter+"daren.png";
                case EnumUserLevel.LargeV:
                    return parameter + "largev.png";
                case EnumUserLevel.SuperStar:
                    return parameter + "superstar.png";
                default:
                    return parameter + "unauth.png";
            }
        }
    }
}
