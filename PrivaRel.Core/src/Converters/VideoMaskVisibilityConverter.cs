/*
 * Shows a mask element only for Video articles; every other EnumArticleType collapses it, so it
 * takes no layout space.
 */
using MvvmCross.Platform.UI;
using MvvmCross.Plugins.Visibility;
using Cynovio.YanZhi.AppModel;
using System;

namespace PrivaRel.Core.Converters
{
    public class VideoMaskVisibilityConverter : MvxBaseVisibilityValueConverter<EnumArticleType>
    {
        protected override MvxVisibility Convert(EnumArticleType value, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value == EnumArticleType.Video)
            {
                return MvxVisibility.Visible;
            }
            return MvxVisibility.Collapsed;
        }
    }
}
