/*
 * Test activity that shows the ActivityRequirement layout under the shared header; it has no view
 * model type and sets up no views or handlers itself.
 */
using Android.App;
using Android.OS;
using Android.Widget;
using PrivaRel.Droid.Controls;
using PrivaRel.Droid.Tools;
using MvvmCross.Binding.BindingContext;
using PrivaRel.Core.ViewModels;
using Android.Graphics;
using Android.Text;
using Android.Graphics.Drawables;
using Android.Preferences;
using Android.Content;
using PrivaRel.Droid.Views;

namespace PrivaRel.Droid.Views {
    [Activity(Label = "MyTestView")]
    public class MyTestView : BaseActivity {
        protected override void OnCreate(Bundle bundle) {
            base.OnCreate(bundle);
            SetContentWithHeader(Resource.Layout.ActivityRequirement, Resource.Layout.Header);
        }

    }
}
