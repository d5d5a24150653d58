/*
 * Shows the live-confirmation screen: it sets the layout under the live-style header, then adds a
 * grid divider decoration, drawn with the live_item_down drawable, to its recycler view.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using PrivaRel.Core.ViewModels.HuoDong;
using PrivaRel.Droid.Tools;
using MvvmCross.Binding.Droid.BindingContext;
using Cynovio.MvvmCross.Droid.Views.RecycleView;
using Cynovio.MvvmCross.Droid.Views.RecycleView.ItemDivider;

namespace PrivaRel.Droid.Views.HuoDong
{
    [Activity(Label = "ConfirmLiveInfoView")]
    [global::Android.Runtime.Preserve(AllMembers = true)]
    public class ConfirmLiveInfoView : BaseActivity<ConfirmLiveInfoViewModel>
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);  
            SetContentWithHeader(Resource.Layout.view_confirmlive, Resource.Layout.layout_header_live);
            // The decoration must be added after SetContentWithHeader, since the recycler view
            // only exists once the layout is inflated.
            FindViewById<MvxHeaderFooterRecyclerView>(Resource.Id.recyclerview).AddItemDecoration(new GridItemDividerDecoration(this,Resource.Drawable.live_item_down, false, 0));
        }
    }
}
