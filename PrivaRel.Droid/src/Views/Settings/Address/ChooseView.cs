/*
 * Address choice activity that only inflates its layout under the shared title header and adds no
 * code of its own.
 */
using Android.App;
using Android.OS;
using PrivaRel.Core.ViewModels.Settings.Address;
using MVVMCross.Plugins.Validation;

namespace PrivaRel.Droid.Views.Settings.Address
{
    [Activity(Label = "ChooseView")]
    public class ChooseView : BaseActivity<ChooseViewModel>
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentWithHeader(Resource.Layout.setting_address_choose, Resource.Layout.header_title);
            
        }
       
    }
}
