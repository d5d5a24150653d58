/*
 * Activity for the account bundle settings that only inflates its layout under the shared title
 * header, with no code of its own beyond that.
 */
using Android.App;
using Android.OS;
using Android.Widget;
using MVVMCross.Plugins.Validation;
using PrivaRel.Core.ViewModels.Settings;

namespace PrivaRel.Droid.Views.Settings
{
    [Activity(Label = "AccountBundleView")]
    public class AccountBundleView : BaseActivity<AccountBundleViewModel>
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentWithHeader(Resource.Layout.fragment_settings_settings_accountbundle,Resource.Layout.header_title);
        }
    }
}
