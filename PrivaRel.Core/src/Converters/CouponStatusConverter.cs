/*
 * Maps a coupon use status to a string. Expiring and Used each get a fixed private-use Unicode
 * character, while Usable and any other value get an empty string.
 */
using MvvmCross.Platform.Converters;
using Cynovio.YanZhi.AppModel;
using System;
using System.Globalization;

namespace PrivaRel.Core.Converters
{
    public class CouponStatusConverter : MvxValueConverter<EnumCouponUseStatus, string>
    {
        protected override string Convert(EnumCouponUseStatus value, System.Type targetType, object parameter, CultureInfo culture)
        {
            switch (value)
            {
                case EnumCouponUseStatus.Expiring:
                    return "\ue65d";
                case EnumCouponUseStatus.Usable:
                    return "";
                case EnumCouponUseStatus.Used:
                    return "\ue62a";
                default:
                    return "";
            }
        }
    }
}
