/*
 * Lays out the screen with the identification layout under the settings header, and ties the
 * loading footer to PagerItems: each time PagerItems changes to a non-null list, the footer is
 * shown when the list is empty and hidden otherwise.
 */
using Android.App;
using Android.OS;
using PrivaRel.Core.ViewModels.Mine;
using PrivaRel.Droid.Controls;
using Cynovio.MvvmCross.Droid.Views.RecycleView;
using Android.Views;

namespace PrivaRel.Droid.Views.Mine
{
    [Activity(Label = "FocusView")]
    public class FocusView : BaseActivity<FocusViewModel>
    {
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            SetContentWithHeader(Resource.Layout.mine_identification_view, Resource.Layout.header_view_mine_setting);

            View footView = FindViewById(Resource.Id.foot_loading);
            ViewModel.PagerItems.Changed += (s, e) => {
                if(ViewModel.PagerItems.Value != null)
                    footView.Visibility = ViewModel.PagerItems.Value == null || ViewModel.PagerItems.Value.Count == 0 ? ViewStates.Visible : ViewStates.Gone;
            };
        }
    }
}
