using Android.App;
using Android.OS;
using Android.Widget;
using PrivaRel.Droid.Controls;
using PrivaRel.Droid.Tools;
using PrivaRel.Droid.Views.Adapters;
using MvvmCross.Binding.BindingContext;
using PrivaRel.Core.ViewModels;
using PrivaRel.Surface.MDriver;
using Android.Graphics;
using PrivaRel.Droid.Views.Converters;
using Android.Text;
using Android.Graphics.Drawables;
using PrivaRel.Core.ViewModels.Test;
using Android.Preferences;
using Android.Content;
using PrivaRel.Droid.Proxy;
using PrivaRel.Droid.Views;

namespace PrivaRel.Droid.Views {
    /// <summary>
    /// Uses the ActivityRequirement layout under the header. There is no view model and nothing is
    /// wired up.
    /// </summary>
    [Activity(Label = "MyTestView")]
    public class MyTestView : BaseActivity {
        protected override void OnCreate(Bundle bundle) {
            base.OnCreate(bundle);
            SetContentWithHeader(Resource.Layout.ActivityRequirement, Resource.Layout.Header);
        }

    }
}
