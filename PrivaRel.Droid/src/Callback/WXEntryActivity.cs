/*
 * Exposes the share library's WXCallbackActivity under a fixed Java class name in a wxapi package.
 * OnCreate only calls the base, so all of its behavior is inherited.
 */
using Android.App;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Com.Umeng.Socialize.Weixin.View;

namespace PrivaRel.Droid.Callback
{
    [Activity(Label = "WXEntryActivity", Name ="com.cynovio.privarel.wxapi.WXEntryActivity")]
    public class WXEntryActivity : WXCallbackActivity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }
    }
}
