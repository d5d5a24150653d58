/*
 * Displays the ApplyResultViewModel screen by inflating ActMineIdentificationApplyResult under the
 * simple header, with no logic of its own.
 */
using PrivaRel.Core.ViewModels.Mine.Identification;
using Android.Widget;
using Android.App;
using PrivaRel.Droid.Tools;
using Com.Nostra13.Universalimageloader.Core;

namespace PrivaRel.Droid.Views.Mine.Identification
{
    [Activity(Label = "ApplyResultView")]
    public class ApplyResultView : BaseActivity<ApplyResultViewModel>
    {
        protected override void OnCreate(Android.OS.Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetContentWithHeader(Resource.Layout.ActMineIdentificationApplyResult, Resource.Layout.CustomHeader_Simple);
        }
    }
}
