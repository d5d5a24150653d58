/*
 * Companion to the URL converter: shows a view only when the binding parameter parses to an index
 * inside the image list.
 */
using MvvmCross.Platform.UI;
using MvvmCross.Plugins.Visibility;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace PrivaRel.Core.Converters
{
    public class ImagesUrlVisibilityValueConverter : MvxBaseVisibilityValueConverter<List<string>>
    {
        protected override MvxVisibility Convert(List<string> value, object parameter, CultureInfo culture)
        {
            if (value == null || !value.Any() || parameter == null)
            {
                return MvxVisibility.Collapsed;
            }
            int index;
            // For example, with two URLs the parameters 0 and 1 give Visible. 2, -1 or non-numeric
            // text give Collapsed, as does a null or empty list.
            if (int.TryParse(parameter.ToString(), out index) && 0 <= index && index < value.Count)
            {
                return MvxVisibility.Visible;
            }
            return MvxVisibility.Collapsed;
        }
    }
}
