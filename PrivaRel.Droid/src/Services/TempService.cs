/*
 * Carries out UI requests from shared code against Utils.CurrentTopActivity: a tip banner, update
 * dialogs, media import and a dialog for a product read from the clipboard. UI work is posted with
 * RunOnUiThread, and most methods return silently when there is no current activity. The tip
 * banner is a TextView created once per activity under a fixed ID and reused. The inAnimation flag
 * keeps a new tip from starting while one is still animating.
 */
using System;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Util;
using Android.Views;
using Android.Views.Animations;
using Android.Widget;
using PrivaRel.Core;
using PrivaRel.Core.Models;
using PrivaRel.Core.Services;
using PrivaRel.Core.ViewModels;
using PrivaRel.Droid.Tools;
using PrivaRel.Droid.Views.Components;
using Com.Umeng.Socialize;
using Com.Umeng.Socialize.Bean;
using Com.Umeng.Socialize.Media;

namespace PrivaRel.Droid.Services
{
    public class TempService : ITempService
    {
        /// <summary>
        /// The banner is found by this view ID, so each activity gets only one banner, and later
        /// calls reuse it.
        /// </summary>
        private const int ID = 12345678;

        /// <summary>
        /// True while the tip animation runs; it is set and cleared on the UI thread.
        /// </summary>
        bool inAnimation;
        public void StatusBarTip(string message)
        {
            if (Utils.CurrentTopActivity == null) return;
            Utils.CurrentTopActivity.RunOnUiThread(() =>
            {
                TextView NetWorkTip = Utils.CurrentTopActivity.FindViewById<TextView>(ID);
                if (NetWorkTip == null)
                {
                    // The ref parameter lets the helper hand the newly created view back to this
                    // local.
                    AddNetWorkInfoView(ref NetWorkTip);
                }
                // While an animation is running, the new message is dropped, not queued.
                if (!inAnimation && NetWorkTip != null)
                {
                    inAnimation = true;
                    NetWorkTip.Text = message;

                    Android.Views.Animations.Animation animation = Android.Views.Animations.AnimationUtils.LoadAnimation(Utils.CurrentTopActivity, Resource.Animation.tip_enter_anim);
                    animation.AnimationEnd += (s, e) =>
                    {
                        // Clearing the flag when the animation ends is what lets the next message
                        // be shown.
                        inAnimation = false;
                    };

                    NetWorkTip.StartAnimation(animation);
                }
            });
        }


        private void AddNetWorkInfoView(ref TextView netWorkTip)
        {
            netWorkTip = new TextView(Utils.CurrentTopActivity);
            netWorkTip.Id = ID;
            netWorkTip.SetTextColor(Color.White);
            netWorkTip.SetTextSize(ComplexUnitType.Sp, 14);
            netWorkTip.SetBackgroundResource(Resource.Color.StatusBarTip);
            netWorkTip.Gravity = GravityFlags.Center;
            // The banner is 28dp high and spans the width minus 15dp margins on each side.
            FrameLayout.LayoutParams layoutParams = new FrameLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, Utils.Dp2Px(28));
            layoutParams.Gravity = GravityFlags.CenterHorizontal;
            layoutParams.LeftMargin = Utils.Dp2Px(15);
            layoutParams.RightMargin = Utils.Dp2Px(15);
            // A negative top margin equal to the height places the banner just above the top edge
            // of the content frame.
            layoutParams.TopMargin= -Utils.Dp2Px(28);
            netWorkTip.LayoutParameters = layoutParams;
            (Utils.CurrentTopActivity.FindViewById(Android.Resource.Id.Content) as ViewGroup).AddView(netWorkTip);
        }
        public void AlertUpdate(AlertUpdateConfig config)
        {
            if (Utils.CurrentTopActivity == null) return;

            Utils.CurrentTopActivity.RunOnUiThread(() =>
            {
                // The dialog receives the current activity and the config; the show itself is
                // posted to the UI thread.
                new UpDateDialog(Utils.CurrentTopActivity, config, false).Show();
            });
        }
        public void ConfirmUpdate(ConfirmUpdateConfig config)
        {
            if (Utils.CurrentTopActivity == null) return;

            Utils.CurrentTopActivity.RunOnUiThread(() =>
            {
                new UpDateDialog(Utils.CurrentTopActivity, config, false).Show();
            });
        }

        public void PublishVideoArticle()
        {
            // Unlike the other methods, this passes the current activity without a null check.
            ImportMediaService.Instance.ImportVideo(Utils.CurrentTopActivity);
        }

        public void PublishContentArticle()
        {
            ImportMediaService.Instance.ImportImage(Utils.CurrentTopActivity);
        }

        public void ProductFromClipboard(ProductModel product, Action<bool> onResult)
        {
            if (Utils.CurrentTopActivity == null) return;

            Utils.CurrentTopActivity.RunOnUiThread(() =>
            {
                // onResult is handed to the dialog, which decides when to call it.
                new TaokoulingDialog(Utils.CurrentTopActivity, product, onResult).Show();
            });
        }
    }
}
