/*
 * Shows the first step of the ApplyLargeVip flow under a simple header and lets the user choose a
 * career from the view model's job list. The chosen job is written back to ViewModel.SelectedJob.
 */
using PrivaRel.Core.ViewModels.Mine.Identification;
using PrivaRel.Droid.Tools;
using Com.Nostra13.Universalimageloader.Core;
using PrivaRel.Core.Models;
using Android.Widget;
using Android.App;
using PrivaRel.Droid.Controls;
namespace PrivaRel.Droid.Views.Mine.Identification
{
    [Activity(Label = "ApplyLargeVipStepOneView")]
    public class ApplyLargeVipStepOneView : BaseActivity<ApplyLargeVipStepOneViewModel>
    {

        protected override void OnCreate(Android.OS.Bundle savedInstanceState)
        {
			base.OnCreate(savedInstanceState);

			SetContentWithHeader(Resource.Layout.ActMineIdentificationApplyLargeVipStep1, Resource.Layout.CustomHeader_Simple);

			FindViewById(Resource.Id.btnChoiceCareer).Click +=  (s, e) =>
			{
                // The picker is built anew on each tap, so it always shows the current Jobs.Value
                // and selection handlers never pile up on a shared picker.
                var p = new JobPicker(this);
                p.SetData(ViewModel.Jobs.Value);
                p.OnJobSelected += (sender, arge) =>
                {
                    ViewModel.SelectedJob.Value = arge.Job;
                };

                p.Show();
			};
        }
    }
}
