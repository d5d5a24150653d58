/*
 * Picks one URL from an image list, using the integer index passed as the binding parameter.
 */
using MvvmCross.Platform.Converters;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace PrivaRel.Core.Converters
{
    public class ImagesUrlValueConverter : MvxValueConverter<List<string>, string>
    {
        protected override string Convert(List<string> value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value == null || !value.Any() || parameter == null)
            {
                return string.Empty;
            }
            int index;
            // The parameter is parsed from its string form, so "2" and 2 both work. A non-number,
            // or an out-of-range index such as 3 on a three-item list, gives an empty string.
            if (int.TryParse(parameter.ToString(), out index) && 0 <= index && index < value.Count)
            {
                return value[index];
            }
            return string.Empty;
        }
    }
}
