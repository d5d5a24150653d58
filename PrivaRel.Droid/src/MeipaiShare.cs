/*
 * Runs one share through the Meipai SDK inside a short-lived activity. MeipaiShareService stores a
 * static callback and starts this activity; OnCreate takes that callback and runs it, and it calls
 * Share on this instance. Share checks that the media file exists, builds an image or video
 * request and sends it. The SDK's reply comes back as a new intent, which is routed to OnResponse;
 * OnResponse closes the activity and reports the result to the stored completion callback.
 */
using System;
using Com.Mivorix.Meipaimv.Sdk.Openapi;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using PrivaRel.Core.Services;
using Android.Widget;
using Com.Mivorix.Meipaimv.Sdk.Modelmsg;
using PrivaRel.Droid.Tools;
using PrivaRel.Droid.Views;

namespace PrivaRel.Droid
{
    [Activity(Label = "MeipaiShare")]
    [IntentFilter(new[] { "com.mivorix.mp.sdk.action.ACTION_SDK_RESP_ACTIVITY" }, Categories = new[] { "android.intent.category.DEFAULT" })]
    public class MeipaiShare : BaseActivity,IMeipaiAPIEventHandler
    {
        // Set by MeipaiShareService before it starts this activity; it holds the work to run once
        // the activity exists.
        public static Action actionCallback;
        // Completion callback for the share in progress; OnResponse and the error callback both
        // report through it.
        Action<bool> meipaiCallback;
        MeipaiApiImpl iMeipaiAPI;
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentNoHeader(Resource.Layout.LocationDialog);

            // Starts the pending share. The static callback is cleared before it runs, so a later
            // launch of this activity does not replay a share that was already started.
            var pendingCallback = actionCallback;
            actionCallback = null;
            pendingCallback?.Invoke();
        }

        public void Share(ShareData data, Action<bool> completeCallback)
        {
            if (data == null) return;
            
            var mediaUrl = data.MediaUrl.Replace("file:///", "");
            // A missing file reports false at once, before any SDK object is created.
            if (!System.IO.File.Exists(mediaUrl))
            {
                completeCallback?.Invoke(false);
                return;
            }
            meipaiCallback = completeCallback;
            
            iMeipaiAPI = MeipaiAPIFactory.CreateMeipaiApi (this, MeipaiShareService.meipaiClient);
                iMeipaiAPI.SetIErrorCallbackInterface(new MeipaiErrorCallBack(this));
                // Lets the SDK inspect the intent that started this activity, with this activity
                // acting as the response handler.
                iMeipaiAPI.HandleIntent(Intent, this);

            MeipaiMessage mediaMessage = new MeipaiMessage();
            MeipaiSendMessageRequest req = new MeipaiSendMessageRequest();
            // The current time in milliseconds is used as the request's transaction id.
            req.Transaction = Utils.GetCurrentTimeMillis().ToString();

            if (data.ShareMediaType == ShareMediaType.Image)
            {
                MeipaiImageObject imageObject = new MeipaiImageObject();
                imageObject.ImagePath = mediaUrl;
                mediaMessage.MediaObject = imageObject;
                req.Message = mediaMessage;
                req.Scene = 1;
            }
            else if (data.ShareMediaType == ShareMediaType.Video)
            {
                MeipaiVideoObject videoObject = new MeipaiVideoObject();
                videoObject.VideoPath = mediaUrl;
                mediaMessage.MediaObject = videoObject;
                req.Message = mediaMessage;
                req.Scene = 0;
            }

            iMeipaiAPI.SendRequest(this,  req);
        }

        protected override void OnNewIntent(Intent intent)
        {
            base.OnNewIntent(intent);
            // Replies arrive through the intent filter's action; until Share has run there is no
            // API object to pass them to.
            if(iMeipaiAPI != null)
                iMeipaiAPI.HandleIntent(intent, this);
        }

        public void OnResponse(Com.Mivorix.Meipaimv.Sdk.Modelbase.BaseResponse p0)
        {
            // The activity is finished before the result is reported; ErrCode 0 counts as success,
            // and any other code or a null response counts as failure.
            this.Finish();
            if (p0 == null)
            {
                meipaiCallback(false);
                return;
            }
            if(p0.ErrCode == 0)
            {
                meipaiCallback(true);
            }
            else 
            {
                meipaiCallback(false);
            }
        }

        public class MeipaiErrorCallBack : Java.Lang.Object,IErrrorCallback{

            MeipaiShare mymeipai;

            public MeipaiErrorCallBack(MeipaiShare mymeipai){

                this.mymeipai = mymeipai;

            }

            /// <summary>
            /// An error reported by the SDK is passed on as a failed share.
            /// </summary>
            public void ErrorCall(string p0)
            {

                mymeipai.meipaiCallback?.Invoke(false);

            }

        }
    }
}
