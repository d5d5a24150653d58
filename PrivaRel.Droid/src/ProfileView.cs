/*
 * Shows the profile layout under the shared header and adds a divider decoration to its grid
 * RecyclerView. AdjustNothing keeps the window from being resized or panned when the soft keyboard
 * opens.
 */
using Android.App;
using Android.OS;
using Android.Widget;
using Com.Nostra13.Universalimageloader.Core;
using PrivaRel.Core;
using PrivaRel.Core.ViewModels;
using PrivaRel.Droid.Controls;
using PrivaRel.Droid.Views;
using PrivaRel.Droid.Views.Components;
using MvvmCross.Binding.BindingContext;
using Android.Views;
using Android.Content;
using PrivaRel.Core.ViewModels.Mine;
using Android.Support.V7.Widget;
using Android.Support.V4.Widget;

namespace PrivaRel.Droid {
    [Activity(Label = "ProfileView", WindowSoftInputMode = SoftInput.AdjustNothing)]
    public class ProfileView : BaseActivity {
        protected override void OnCreate(Bundle bundle) {
            base.OnCreate(bundle);
            SetContentWithHeader(Resource.Layout.Profile, Resource.Layout.Header);

            var lstView = this.FindViewById<RecyclerView>(Resource.Id.grid);
            lstView.AddItemDecoration(new GridItemDividerDecoration(this, Resource.Drawable.DividerLine1));
		}

    }
}
