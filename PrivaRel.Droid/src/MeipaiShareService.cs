/*
 * Provides sharing through the Meipai SDK, handing the actual request off to the MeipaiShare
 * activity.
 */
using System;
using Com.Mivorix.Meipaimv.Sdk.Openapi;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using PrivaRel.Core.Services;
using PrivaRel.Droid.Views.Components;
using Com.Mivorix.Meipaimv.Sdk.Modelmsg;
using PrivaRel.Droid.Tools;
using Com.Mivorix.Meipaimv.Sdk.Modelbase;

namespace PrivaRel.Droid
{
    public class MeipaiShareService : AbstractMeipaiShareService
    {
        public static string meipaiClient = "YOUR_MEIPAI_CLIENT_ID";


        /// <summary>
        /// Each read creates a new SDK API object bound to the current top activity.
        /// </summary>
        public override bool IsClientInstalled
        {
            get
            {
                var api = MeipaiAPIFactory.CreateMeipaiApi (Utils.CurrentTopActivity, meipaiClient);
                return api.IsMeipaiAppInstalled;
            }
        }

        public override void Share(ShareData data, Action<bool> completeCallback)
        {
            // This lambda runs later, in MeipaiShare.OnCreate, when the newly started share
            // activity is expected to be the top activity.
            MeipaiShare.actionCallback = () => 
            {
                var shareActivity = PrivaRel.Droid.Views.Components.ActivityManager.Instance.GetTopActivity()as MeipaiShare;
                shareActivity.Share(data,completeCallback);
            };

            PrivaRel.Droid.Views.Components.ActivityManager.Instance.GetTopActivity()
                    .StartActivity(typeof(MeipaiShare));
           
        }

    }
}
