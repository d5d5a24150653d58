/*
 * Declares the personal shop activity, which takes MyStreetViewModel through BaseActivity and
 * shows the MyStreet layout beneath the shared Header layout.
 */
using Android.App;
using Android.OS;
using Android.Widget;
using Com.Nostra13.Universalimageloader.Core;
using PrivaRel.Core;
using PrivaRel.Core.ViewModels;
using PrivaRel.Droid.Controls;
using PrivaRel.Droid.Views;
using PrivaRel.Droid.Views.Components;
using MvvmCross.Binding.BindingContext;
using Android.Views;
using Android.Content;
using PrivaRel.Core.ViewModels.Mine;
using PrivaRel.Droid.Tools;

namespace PrivaRel.Droid
{
	/// <summary>
	/// Personal shop screen. The circle view is looked up but not otherwise used here.
	/// </summary>
	[Activity (Label = "MyStreetView")]			
	public class MyStreetView : BaseActivity<MyStreetViewModel>
	{
		protected override void OnCreate (Bundle bundle)
		{
			base.OnCreate (bundle);
			SetContentWithHeader(Resource.Layout.MyStreet, Resource.Layout.Header);
            // This lookup must follow SetContentWithHeader, because FindViewById searches the
            // content that call puts in place and returns null when no view has this id.
            var streetImg = FindViewById<TransparentCircleTextView>(Resource.Id.streetImg);
		}
	}
}
