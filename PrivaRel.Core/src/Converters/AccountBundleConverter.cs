/*
 * Turns a boolean into a status label for binding: false yields "未绑定" (not bound) and true yields
 * "已绑定" (bound).
 */
using MvvmCross.Platform.Converters;
using System;

namespace PrivaRel.Core.Converters
{
    public class AccountBundleConverter : MvxValueConverter<bool, string>
    {
        protected override string Convert(bool value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (!value)
            {
                return "未绑定";
            }
            return "已绑定";
        }
    }
}
