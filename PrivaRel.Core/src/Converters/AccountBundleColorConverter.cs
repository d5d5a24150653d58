/*
 * Maps a boolean flag to an MvvmCross color for binding: false gives light gray (RGB 170,170,170)
 * and true gives near-black (RGB 34,34,34).
 */
using MvvmCross.Platform.UI;
using MvvmCross.Plugins.Color;
using System;

namespace PrivaRel.Core.Converters
{
    public class AccountBundleColorConverter : MvxColorValueConverter<bool>
    {
        protected override MvxColor Convert(bool value, object parameter, System.Globalization.CultureInfo culture)
        {
            if(!value)
            {
                return new MvxColor(170, 170, 170);
            }
            return new MvxColor(34, 34, 34);
        }
    }
}
