/*
 * Gives each user level a display color as RGB values. DaRen, LargeV and SuperStar get distinct
 * opaque colors, while BeDelete and any other level get white with zero alpha, which is fully
 * transparent.
 */
using MvvmCross.Platform.UI;
using MvvmCross.Plugins.Color;
using Cynovio.YanZhi.AppModel;
using System;
using System.Globalization;

namespace PrivaRel.Core.Converters
{
    public class UserLevelColorConverter : MvxColorValueConverter<EnumUserLevel>
    {
        protected override MvxColor Convert(EnumUserLevel value, object parameter, CultureInfo culture)
        {
            switch (value)
            {
                case EnumUserLevel.DaRen:
                    return new MvxColor(245, 175, 26);
                case EnumUserLevel.LargeV:
                    return new MvxColor(254, 81, 81);
                case EnumUserLevel.SuperStar:
                    return new MvxColor(192, 60, 230);
                case EnumUserLevel.BeDelete:
                    return new MvxColor(255, 255, 255, 0);
                default:
                    return new MvxColor(255, 255, 255, 0);
            }
        }
    }
}
