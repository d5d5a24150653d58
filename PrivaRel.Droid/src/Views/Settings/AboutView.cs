/*
 * Shows the app version with a label for the current app mode, offers an update check, and hides a
 * mode switch behind the banner image. OnCreate syncs the static tapCount to the mode (Local 0,
 * Test 5, Prerelease 10, Release 15), and every fifth banner tap adds 5 and moves to the next
 * mode, so the modes cycle Local, Test, Prerelease, Release and back to Local.
 */
using System;
using Android.App;
using Android.OS;
using Android.Widget;
using Android.Content.PM;
using PrivaRel.Core.ViewModels.Settings;
using MVVMCross.Plugins.Validation;
using MvvmCross.Binding.Droid.BindingContext;

using PrivaRel.Droid.Controls;

namespace PrivaRel.Droid.Views.Settings
{
    [Activity(Label = "AboutView", ScreenOrientation = ScreenOrientation.Portrait)]
    public class AboutView : BaseActivity<AboutViewModel>
    {

        TextView txtVersion;
        Button btnCheckVersion;
        TextView btnBack;
        /// <summary>
        /// Static, so it outlives this activity; OnCreate resets it from the current mode, and a
        /// mode outside the four checked leaves the old value in place.
        /// </summary>
        static int tapCount = 0;
        /// <summary>
        /// Per-screen tap counter; it returns to 0 at every fifth tap, so only complete runs of
        /// five taps change the mode.
        /// </summary>
        int clickCount = 0;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetContentNoHeader(Resource.Layout.setting_about);
            txtVersion = FindViewById<TextView>(Resource.Id.txtVersion);

            var d = new PrivaRel.Droid.Controls.SharePanelDialog(this, BindingContext);
            d.SetViewModel(ViewModel.ShareViewModel);
            btnBack = FindViewById<TextView>(Resource.Id.btnBack);
            FindViewById<ImageView>(Resource.Id.banner).Click += AboutView_Click;
            btnBack.Click += BtnBack_Click;
            btnCheckVersion = FindViewById<Button>(Resource.Id.btnCheckVersion);
            btnCheckVersion.Click += async (sender, e) =>
            {
                bool update = await MvvmCross.Platform.Mvx.Resolve<PrivaRel.Core.Services.IAppService>().CheckUpdate();
                // The toast appears only when CheckUpdate returns false; a true result leaves any
                // further handling to the service.
                if (!update)
                {

                    MvvmCross.Platform.Mvx.Resolve<Cynovio.MvvmCross.Plugin.Dialogs.IMvxDialogService>().Toast("已是最新版本", true);
                }
            };
            var ver = MvvmCross.Platform.Mvx.Resolve<PrivaRel.Core.Services.IAppService>().Version;
            if (PrivaRel.Core.AppGlobal.appModel == PrivaRel.Core.AppMode.Test)
            {
                txtVersion.Text = ver + "(Test)";
                tapCount = 5;
                return;
            }
            if (PrivaRel.Core.AppGlobal.appModel == PrivaRel.Core.AppMode.Prerelease)
            {
                txtVersion.Text = ver + "(Prerelease)";
                tapCount = 10;
                return;
            }
            if (PrivaRel.Core.AppGlobal.appModel == PrivaRel.Core.AppMode.Release)
            {
                txtVersion.Text = ver;
                tapCount = 15;
                return;
            }

            if (PrivaRel.Core.AppGlobal.appModel == PrivaRel.Core.AppMode.Local)
            {
                txtVersion.Text = ver + "(Local)";
                tapCount = 0;
                return;
            }
        }

        private void AboutView_Click(object sender, EventArgs e)
        {
            clickCount++;
            if (clickCount < 5)
                return;
            clickCount = 0;
            // Example: opened in Release, tapCount is 15; the fifth tap makes it 20, which
            // switches to Local and resets it to 0, and five more taps make it 5 and switch to
            // Test.
            tapCount += 5;
            if (tapCount == 5)
            {
                PrivaRel.Core.AppGlobal.appModel = PrivaRel.Core.AppMode.Test;
                var ver = MvvmCross.Platform.Mvx.Resolve<PrivaRel.Core.Services.IAppService>().Version;
                txtVersion.Text = ver + "(Test)";
                return;
            }
            if (tapCount == 10)
            {
                PrivaRel.Core.AppGlobal.appModel = PrivaRel.Core.AppMode.Prerelease;
                var ver = MvvmCross.Platform.Mvx.Resolve<PrivaRel.Core.Services.IAppService>().Version;
                txtVersion.Text = ver + "(Prerelease)";

                return;
            }
            if (tapCount == 15)
            {

                PrivaRel.Core.AppGlobal.appModel = PrivaRel.Core.AppMode.Release;
                var ver = MvvmCross.Platform.Mvx.Resolve<PrivaRel.Core.Services.IAppService>().Version;
                txtVersion.Text = ver;
                return;
            }

            if (tapCount == 20)
            {
                // Reset before switching so the next run of five taps lands on 5 and starts the
                // cycle again at Test.
                tapCount = 0;
                PrivaRel.Core.AppGlobal.appModel = PrivaRel.Core.AppMode.Local;
                var ver = MvvmCross.Platform.Mvx.Resolve<PrivaRel.Core.Services.IAppService>().Version;
                txtVersion.Text = ver + "(Local)";
                return;
            }

        }

        private void BtnBack_Click(object sender, EventArgs e)
        {
            Finish();
        }
    }
}
