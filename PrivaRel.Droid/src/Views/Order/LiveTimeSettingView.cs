/*
 * Shows the live-time settings layout under the shared header and moves focus to the rad_live_time
 * view when the screen opens.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using PrivaRel.Core.ViewModels.Order;
using MvvmCross.Binding.Droid.BindingContext;

namespace PrivaRel.Droid.Views.Order
{
    [Activity(Label = "LiveTimeSettingView")]
    public class LiveTimeSettingView : BaseActivity<LiveTimeSettingViewModel>
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            this.SetContentWithHeader(Resource.Layout.order_live_time_setting_view, Resource.Layout.public_header);
            var view = this.FindViewById(Resource.Id.rad_live_time);
            // RequestFocus succeeds only on a focusable view, and in touch mode also needs
            // FocusableInTouchMode, so both are set first.
            view.Focusable = true;
            view.FocusableInTouchMode = true;
            view.RequestFocus();
        }
    }
}
