/*
 * Registers the share library's WBShareCallBackActivity as an activity under a fixed Java class
 * name. OnCreate only calls the base, so all of its behavior is inherited.
 */
using Android.App;
using Com.Umeng.Socialize.Media;
using Android.OS;

namespace PrivaRel.Droid.Callback
{
    [Activity(Label = "WBShareActivity", Name ="com.cynovio.privarel.WBShareActivity")]
    public class WBShareActivity : WBShareCallBackActivity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }
    }
}
