/*
 * Shows the Focus layout under the shared header for FocusViewModel; the activity itself sets up
 * no views or handlers.
 */
using Android.App;
using Android.OS;
using Android.Widget;
using PrivaRel.Core.ViewModels;
using PrivaRel.Droid.Controls;
using PrivaRel.Droid.Tools;
using PrivaRel.Droid.Views;
using MvvmCross.Binding.BindingContext;
using Android.Content;
using PrivaRel.Core.ViewModels.User;

namespace PrivaRel.Droid {
    [Activity(Label = "FocusView")]
    public class FocusView : BaseActivity<FocusViewModel> {
        protected override void OnCreate(Bundle bundle) {
            base.OnCreate(bundle);
            SetContentWithHeader(Resource.Layout.Focus, Resource.Layout.Header);
        }
    }
}
