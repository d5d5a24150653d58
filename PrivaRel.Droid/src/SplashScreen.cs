/*
 * Launcher activity shown while MvvmCross sets up. Its OnCreate runs app-wide start-up code, and
 * it then either opens the view a launching URI names or performs the default first navigation.
 * NoHistory keeps it off the back stack.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using MvvmCross.Droid.Views;
using PrivaRel.Core.Helper;

namespace PrivaRel.Droid
{
    [global::Android.App.Activity(
        Label = "美女时钟"
        , MainLauncher = true
        , ClearTaskOnLaunch = true
        , Icon = "@drawable/icon"
        , Theme = "@style/Theme.Splash"
        , NoHistory = true
        , ScreenOrientation = ScreenOrientation.Portrait)]
    public class SplashScreen : MvxSplashScreenActivity
    {
        public SplashScreen()
            : base(Resource.Layout.view_splashscreen)
        {
        }

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            AppStart.InitOnAppStart(this.Application);
        }

        protected override void TriggerFirstNavigate()
        {
            if (Intent != null)
            {
                var uri = Intent.Data;
                if (uri != null)
                {
                    // A launching URI's host and query are handed to ViewModelAdapter in place of
                    // the default start. A missing intent, or an intent without data, falls back
                    // to the base navigation.
                    ViewModelAdapter.Instance.ShowViewModel(uri.Host, uri.Query);
                }
                else
                {
                    base.TriggerFirstNavigate();
                }
            }
            else
            {
                base.TriggerFirstNavigate();
            }
        }
    }
}
