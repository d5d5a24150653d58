/*
 * Bridges the shared trade-service contract to the Alibaba trade SDK on Android. Each public
 * method calls the SDK against the current top activity and passes an adapter object that converts
 * the SDK's success and failure callbacks into the core AliTradeResult handed to the caller's
 * delegate. The item detail page is the indirect case. It stores a deferred action on
 * AliSdkWebViewProxyActivity and then starts that activity, so the SDK call runs only after the
 * proxy activity supplies its web view. The three adapter classes derive from Java.Lang.Object, as
 * Java interfaces implemented from C# require.
 */
using System;
using Android.App;
using Com.Alibaba.NB.Android.Trade.Uibridge;
using Com.Cynovio.Alitrade.AliSdkServiceFix;
using Com.Alibaba.NB.Android.Trade.Model;
using Java.Lang;
using Com.Alibaba.NB.Android.Trade.Bridge.Login.Callback;
using Com.Alibaba.Sdk.Android.Login.Callback;
using Com.Alibaba.NB.Android.Trade.Callback;
using PrivaRel.Core.Services;
using PrivaRel.Droid.Tools;
using Android.Content;
using PrivaRel.Droid.Views.Components;
using AliTradeResult = PrivaRel.Core.Services.AliTradeResult;

namespace PrivaRel.Droid.Services
{
    public class AliTradeService : AbstractAliTradeService
    {
        public override void AddItem2Cart(string itemID, Action<AliTradeResult> completeCallback)
        {
            // The cart page is opened with the Native open type. The detail page below uses H5
            // instead.
            AliTradeAddCartPage page = new AliTradeAddCartPage(itemID);
            AliTradeShowParams showParams = new AliTradeShowParams(AliOpenType.Native, false);
            Com.Cynovio.Alitrade.AliSdkServiceFix.AliTradeService.Show(Utils.CurrentTopActivity, page, showParams, null, null, new TradeProcessCallback(completeCallback));
        }

        public override void Logout(Action<AliTradeResult> completeCallback)
        {
            AliTradeLoginService.Logout(Utils.CurrentTopActivity, new LogoutCallback(completeCallback));
        }

        public override void ShowItemDetailPage(string itemID, Action<AliTradeResult> completeCallback)
        {
            // This is a static slot, so a later call replaces a deferred action that has not run
            // yet. The action reads AliSdkWebViewProxyActivity.webView when it runs, so it must
            // run only after that field holds the activity's web view.
            AliSdkWebViewProxyActivity.callBack = () =>
            {
                AliTradeDetailPage page = new AliTradeDetailPage(itemID);
                AliTradeShowParams showParams = new AliTradeShowParams(AliOpenType.H5, false);
                Com.Cynovio.Alitrade.AliSdkServiceFix.AliTradeService.Show((AliSdkWebViewProxyActivity)AliSdkWebViewProxyActivity.webView.Context, AliSdkWebViewProxyActivity.webView, null, page, showParams, null, null, new TradeProcessCallback(completeCallback));
            };

            // The deferred action is assigned before the activity starts, so it is already in
            // place when the proxy activity comes up.
            Intent ordersChannelIntent = new Intent(Utils.CurrentTopActivity, typeof(AliSdkWebViewProxyActivity));
            Utils.CurrentTopActivity.StartActivity(ordersChannelIntent);
        }

        public override void ShowLogin(Action<AliTradeResult> completeCallback)
        {
            AliTradeLoginService.ShowLogin(Utils.CurrentTopActivity, new LoginCallback(completeCallback));
        }

        /// <summary>
        /// Login adapter. On success it returns the SDK's current session as Data. On failure it
        /// returns the SDK's code and message.
        /// </summary>
        class LoginCallback : Java.Lang.Object, IAliTradeLoginCallback
        {
            private Action<AliTradeResult> Callback;
            public LoginCallback(Action<AliTradeResult> callback)
            {
                this.Callback = callback;
            }

            public void OnFailure(int p0, string p1)
            {
                this.Callback.Invoke(new AliTradeResult { Success = false, Code = p0, Messsage = p1 });
            }

            public void OnSuccess()
            {
                this.Callback.Invoke(new AliTradeResult { Success = true, Data = AliTradeLoginService.Session});
            }
        }

        class LogoutCallback : Java.Lang.Object, ILogoutCallback
        {
            private Action<AliTradeResult> Callback;
            public LogoutCallback(Action<AliTradeResult> callback)
            {
                this.Callback = callback;
            }

            public void OnFailure(int p0, string p1)
            {
                this.Callback.Invoke(new AliTradeResult { Success = false, Code = p0, Messsage = p1 });
            }

            public void OnSuccess()
            {
                // Logout success also reports the session object as it stands after the logout.
                this.Callback.Invoke(new AliTradeResult { Success = true, Data = AliTradeLoginService.Session });
            }
        }

        /// <summary>
        /// Trade adapter for the cart and detail flows. Both handlers are explicit interface
        /// implementations. Because the class lists only IAliTradeProcessCallback,
        /// IAliTradeFailureCallback must be inherited through it.
        /// </summary>
        class TradeProcessCallback : Java.Lang.Object, IAliTradeProcessCallback
        {
            private Action<AliTradeResult> Callback;
            public TradeProcessCallback(Action<AliTradeResult> callback)
            {
                this.Callback = callback;
            }
            void IAliTradeFailureCallback.OnFailure(int p0, string p1)
            {
                this.Callback.Invoke(new AliTradeResult { Success = false, Code = p0, Messsage = p1 });
            }

            void IAliTradeProcessCallback.OnTradeSuccess(Com.Alibaba.NB.Android.Trade.Model.AliTradeResult p0)
            {
                // The SDK's own trade result model is passed through untouched as Data. The using
                // alias keeps it distinct from the core AliTradeResult type.
                this.Callback.Invoke(new AliTradeResult { Success = true, Data = p0 });
            }
        }
    }
}
