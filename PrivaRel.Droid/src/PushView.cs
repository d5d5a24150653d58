/*
 * Shows the Push layout under the shared header, bound to PushViewModel; the activity only
 * inflates that layout and sets up no views or handlers of its own.
 */
using PrivaRel.Core.ViewModels;
using PrivaRel.Core.ViewModels.XiaoXi;
using PrivaRel.Droid.Controls;
using PrivaRel.Droid.Views;
using Android.App;
using Android.OS;
using Android.Widget;
using PrivaRel.Droid.Tools;
using Android.Content;
using PrivaRel.Core.ViewModels.Settings;

namespace PrivaRel.Droid
{
	[Activity (Label = "PushView")]
    public class PushView : BaseActivity<PushViewModel>
    {
        protected override void OnCreate (Bundle bundle)
        {
            base.OnCreate (bundle);

            this.SetContentWithHeader (Resource.Layout.Push, Resource.Layout.Header);
        }
    }

}
