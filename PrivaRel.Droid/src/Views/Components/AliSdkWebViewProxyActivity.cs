/*
 * Hosts a JavaScript-enabled WebView in a full-screen layout with a custom title bar. The view is
 * exposed through the static webView field so outside code can drive it from the static callBack,
 * which OnCreate runs once the view exists. Activity results and back presses are handed to
 * AliTradeEvent.PostEvent, and back navigation happens only when that call returns 4100.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using PrivaRel.Droid.Controls;
using PrivaRel.Droid.Views.BaseTypes;

namespace PrivaRel.Droid.Views.Components
{
    [Activity(Label = "AliSdkWebViewProxyActivity")]
    public class AliSdkWebViewProxyActivity : Activity
    {

        /// <summary>
        /// Replaced on every OnCreate and shared by all instances, so it points at the view of the
        /// most recently created activity.
        /// </summary>
        public static Android.Webkit.WebView webView = null;
        public static System.Action callBack = null;
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            LinearLayout mWebViewLayout = new LinearLayout(this, null);
            webView = new Android.Webkit.WebView(this);
            webView.Settings.JavaScriptEnabled = true;
            LinearLayout.LayoutParams layoutParams = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, LinearLayout.LayoutParams.MatchParent);
            mWebViewLayout.AddView(webView, layoutParams);
            // The custom title feature has to be requested before SetContentView; its layout is
            // then applied afterwards with SetFeatureInt.
            RequestWindowFeature(WindowFeatures.CustomTitle);
            SetContentView(mWebViewLayout);
            Window.SetFeatureInt(WindowFeatures.CustomTitle, Resource.Layout.CustomTitle);
            
            // The callback runs only after webView has been assigned and added to the layout, so
            // it can load content into the view; a null callback is skipped.
            if (callBack != null)
            {
                callBack.Invoke();
            }
            //返回按钮
            var xtxt = Window.FindViewById<PrivaRel.Droid.Controls.XTextView>(Resource.Id.tv_BackIcon);
            xtxt.Text = "\ue602";
            xtxt.Click += (s, e) =>
            {
                this.Finish();
            };
        }

        protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
            // Every result is forwarded as event 4097 together with the request code, the result
            // code as an int, and the data.
            Com.Alibaba.NB.Android.Trade.AliTradeEvent.PostEvent(4097, requestCode, (int)resultCode, data);
        }

        public override void OnBackPressed()
        {
            // Any return value other than 4100 leaves the back press unhandled, because the base
            // method is never called.
            int ret = Com.Alibaba.NB.Android.Trade.AliTradeEvent.PostEvent(4099, webView, this);
            if (4100 == ret)
            {
                if (webView.CanGoBack())
                {
                    webView.GoBack();
                }
                else
                {
                    this.Finish();
                }
            }
        }
    }
}
