/*
 * Formats a signed amount with two decimals and group separators, adding an explicit plus sign to
 * positive values.
 */
using MvvmCross.Platform.Converters;
using System;

namespace PrivaRel.Core.Converters
{
    public class AmountConverter : MvxValueConverter<double, string>
    {
        protected override string Convert(double value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // 1234.5 gives "+1,234.50"; zero gives "0.00" with no sign; negatives keep their own
            // minus from N2. ToString(string) uses the current culture, not the culture argument.
            if (value > 0)
            {
                return "+" + value.ToString("N2");
            }
            return value.ToString("N2");
        }
    }
}
