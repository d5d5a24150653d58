/*
 * Binds an EnumCommunity value to visibility: the view is shown only when the value's integer is
 * 1040 and is Gone for every other value.
 */
using System;
using System.Globalization;
using MvvmCross.Platform.Converters;
using Cynovio.YanZhi.AppModel;
using Android.Views;


namespace PrivaRel.Droid.Converters
{
    public class CommentComment_MeToOtherConverter : MvxValueConverter<EnumCommunity, ViewStates>
    {
        protected override ViewStates Convert(EnumCommunity value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if ((int)value != 1040)
                return ViewStates.Gone;
            else
                return ViewStates.Visible;
        }
    }
}
