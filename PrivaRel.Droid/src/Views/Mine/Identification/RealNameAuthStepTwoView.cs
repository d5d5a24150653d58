/*
 * Opens the second real-name authentication step; after base setup it only places the step-two
 * layout beneath the settings header layout.
 */
using Android.App;
using Android.OS;
using PrivaRel.Core.ViewModels.Mine.Identification;

namespace PrivaRel.Droid.Views.Mine.Identification
{
    [Activity(Label = "RealNameAuthStepTwoView")]
    public class RealNameAuthStepTwoView : BaseActivity<RealNameAuthStepTwoViewModel>
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetContentWithHeader(Resource.Layout.identification_step_two_view, Resource.Layout.header_view_mine_setting);
        }
    }
}
