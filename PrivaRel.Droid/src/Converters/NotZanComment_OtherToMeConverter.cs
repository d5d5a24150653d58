/*
 * Binding converter that maps an EnumCommunity value to view visibility with inverted logic: Gone
 * only for ZanComment, and Visible for every other community value.
 */
using MvvmCross.Platform.Converters;
using Cynovio.YanZhi.AppModel;
using System;
using System.Globalization;

namespace PrivaRel.Droid.Converters {
    public class NotZanComment_OtherToMeConverter : MvxValueConverter<EnumCommunity, Android.Views.ViewStates> {
        protected override Android.Views.ViewStates Convert(EnumCommunity value, Type targetType, object parameter, CultureInfo culture) {
            return value == EnumCommunity.ZanComment ? Android.Views.ViewStates.Gone : Android.Views.ViewStates.Visible;
        }
    }
}
