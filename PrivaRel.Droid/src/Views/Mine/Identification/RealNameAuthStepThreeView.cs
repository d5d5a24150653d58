/*
 * Opens the third real-name authentication step; after base setup it only places the step-three
 * layout beneath the settings header layout.
 */
using Android.App;
using Android.OS;
using Android.Util;
using Android.Widget;
using PrivaRel.Core.ViewModels.Mine.Identification;

namespace PrivaRel.Droid.Views.Mine.Identification
{
    [Activity(Label = "RealNameAuthStepThreeView")]
    public class RealNameAuthStepThreeView : BaseActivity<RealNameAuthStepThreeViewModel>
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetContentWithHeader(Resource.Layout.identification_step_three_view, Resource.Layout.header_view_mine_setting);
        }

    }
}
