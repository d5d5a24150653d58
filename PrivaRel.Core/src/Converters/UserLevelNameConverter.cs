/*
 * Returns the level name for DaRen, LargeV and SuperStar, and every other level, BeDelete
 * included, falls back to the DaRen name. TalentGrowthConverter uses the same mapping.
 */
using MvvmCross.Platform.Converters;
using Cynovio.YanZhi.AppModel;
using System;
using System.Globalization;

namespace PrivaRel.Core.Converters
{
    public class UserLevelNameConverter : MvxValueConverter<EnumUserLevel, string>
    {
        protected override string Convert(EnumUserLevel value, Type targetType, object parameter, CultureInfo culture)
        {
            switch (value)
            {
                case EnumUserLevel.DaRen:
                    return "颜值达人";
                case EnumUserLevel.LargeV:
                    return "大V红人";
                case EnumUserLevel.SuperStar:
                    return "网红大咖";
                default:
                    return "颜值达人";
            }
        }
    }
}
