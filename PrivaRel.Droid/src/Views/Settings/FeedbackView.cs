/*
 * Feedback activity that only inflates its layout under the shared title header, with no code of
 * its own beyond that.
 */
using Android.App;
using Android.OS;
using Android.Widget;
using MVVMCross.Plugins.Validation;
using PrivaRel.Core.ViewModels.Settings;
using MvvmCross.Plugins.PictureChooser;

namespace PrivaRel.Droid.Views.Settings
{
    [Activity(Label = "FeedbackView")]
    public class FeedbackView : BaseActivity<FeedbackViewModel>
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentWithHeader(Resource.Layout.settings_feedback,Resource.Layout.header_title);
        }
    }
}
