using MvvmCross.Platform.Converters;
using Cynovio.YanZhi.AppModel;
using System;
using System.Globalization;

namespace PrivaRel.Core.Converters
{
    /// <summary>
    /// Grades 1 to 7 map to consecutive glyphs. Any value outside that range, including 0 and
    /// negatives, shows the grade 1 glyph.
    /// </summary>
    public class UserGradeConverter : MvxValueConverter<int, string>
    {
        protected override string Convert(int value, System.Type targetType, object parameter, CultureInfo culture)
        {
            switch (value)
            {
                case 1:
                    return "\ue644";
                case 2:
                    return "\ue645";
                case 3:
                    return "\ue646";
                case 4:
                    return "\ue647";
                case 5:
                    return "\ue648";
                case 6:
                    return "\ue649";
                case 7:
                    return "\ue64a";
                default:
                    return "\ue644";
            }
        }
    }
}
