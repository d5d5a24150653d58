/*
 * Second step of the talent application: the activity inflates
 * ActMineIdentificationApplyTalentStep2 under the simple header and adds no handlers of its own.
 */
using PrivaRel.Core.ViewModels.Mine.Identification;
using PrivaRel.Droid.Tools;
using Com.Nostra13.Universalimageloader.Core;
using Android.Widget;
using Android.App;
using Android.Content;
using ZXing.Mobile;
using PrivaRel.Core;

namespace PrivaRel.Droid.Views.Mine.Identification
{
    [Activity(Label = "ApplyTalentStepTwoView")]
    public class ApplyTalentStepTwoView : BaseActivity<ApplyTalentStepTwoViewModel>
    {


        protected override void OnCreate(Android.OS.Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetContentWithHeader(Resource.Layout.ActMineIdentificationApplyTalentStep2, Resource.Layout.CustomHeader_Simple);
        }
    }
}
