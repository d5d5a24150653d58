/*
 * Shows logistics tracking for an order and restyles the top entry once. After a layout pass in
 * which the first adapter row and the time_arrow, status and time views all exist, it hides the
 * arrow, resets the status scale to 1, and colours the status and time text with a fixed RGB
 * colour.
 */
using Android.App;
using Android.Content;
using Android.OS;
using MvvmCross.Binding.Droid.BindingContext;
using PrivaRel.Core.ViewModels.Order;
using Android.Views;
using Android.Graphics;
using Android.Support.V7.Widget;
using Android.Widget;
using Cynovio.MvvmCross.Droid.Views.RecycleView;

namespace PrivaRel.Droid.Views.Order
{
    [Activity(Label = "LogisticsView")]
    public class LogisticsView : BaseActivity<LogisticsViewModel>
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentWithHeader(Resource.Layout.order_logistics, Resource.Layout.header_stream);
            var hasDeal = false;
            var recycler = this.FindViewById<MvxHeaderFooterRecyclerView>(Resource.Id.mainRecyclerView);
            recycler.LayoutChange += (sender, e) =>
            {
                // hasDeal is captured by the handler so the styling runs only once, even though
                // LayoutChange fires on every layout pass. It is set only after the styling runs,
                // so an early return retries on the next pass.
                if (hasDeal)
                {
                    return;
                }
                var topView = recycler.FindViewHolderForAdapterPosition(0)?.ItemView;
                var timeArrowView = this.FindViewById(Resource.Id.time_arrow);
                var statusView = this.FindViewById<TextView>(Resource.Id.status);
                var timeView = this.FindViewById<TextView>(Resource.Id.time);
                if (topView == null || timeArrowView == null || statusView == null || timeView == null) return;
                var primaryColor = Color.Rgb(54, 203, 126);
                timeArrowView.Visibility = Android.Views.ViewStates.Invisible;
                timeView.SetTextColor(primaryColor);
                statusView.ScaleX = 1.0f;
                statusView.ScaleY = 1.0f;
                statusView.SetTextColor(primaryColor);
                hasDeal = true;
            };

        }
    }

}
