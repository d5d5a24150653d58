/*
 * Defines one Android activity whose view model type, ActivityRequirementViewModel, is passed
 * through the BaseActivity generic argument, and whose screen pairs the ActivityRequirement layout
 * with the Header layout.
 */
using PrivaRel.Core.ViewModels;
using PrivaRel.Droid.Controls;
using PrivaRel.Droid.Views;
using Android.App;
using Android.OS;
using PrivaRel.Core.ViewModels.Order;
using Android.Widget;
using PrivaRel.Droid.Tools;
using Android.Content;
using Android.Views;

namespace PrivaRel.Droid
{
	/// <summary>
	/// Shows the activity requirements. Its layout sits under the shared header.
	/// </summary>
	[Activity (Label = "ActivityRequirementView")]
    public class ActivityRequirementView : BaseActivity<ActivityRequirementViewModel>
    {
        protected override void OnCreate (Bundle bundle)
        {

            // The base OnCreate runs first, as Android requires, before any content is set.
            base.OnCreate (bundle);

            this.SetContentWithHeader (Resource.Layout.ActivityRequirement, Resource.Layout.Header);

        }
    }
}
