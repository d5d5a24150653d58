/*
 * Chooses an image file name for an article type, prefixed with the binding parameter, which
 * serves as a path or prefix.
 */
using MvvmCross.Platform.Converters;
using Cynovio.YanZhi.AppModel;
using System;

namespace PrivaRel.Core.Converters
{
    public class TongGaoTypeButtonConverter : MvxValueConverter<EnumArticleType, string>
    {
        protected override string Convert(EnumArticleType value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            switch (value)
            {
                case EnumArticleType.Activity:
                    // String concatenation treats a null parameter as empty, so the result is then
                    // just the bare file name.
                    return parameter + "maijiaxiu.png";
                case EnumArticleType.Video:
                    return parameter + "duanshipin.png";
                case EnumArticleType.LiveStream:
                    return parameter + "zhibo.png";
                default:
                    // Any type other than Activity, Video or LiveStream gets the same image as
                    // Video.
                    return parameter + "duanshipin.png";
            }
        }
    }
}
