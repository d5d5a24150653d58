/*
 * Starts the app's third-party SDKs from two entry points. InitOnAppStart runs AppStartAsyncTask
 * to set up the image loader and Umeng push and analytics, then starts Bugtags. InitOnActivityShow
 * sets up OpenIM chat and feedback, then Qupai, then runs MAsyncTask to start the trade SDK and
 * set the Umeng share platform keys. The state they share lives in library singletons and static
 * config, such as ImageLoader.Instance, PushAgent and PlatformConfig, so each setup step takes
 * effect for the whole process. A Qupai or Bugtags exception is caught so that the steps after it
 * still run.
 */
using System;
using Android.App;
using Com.Nostra13.Universalimageloader.Core;
using Android.Views;
using Android.Animation;
using PrivaRel.Droid.Tools;
using PrivaRel.Core.Services;
using MvvmCross.Platform;
using Android.OS;
using Android.Widget;
using Android.Content;
using MvvmCross.Droid.Views;
using Com.Umeng.Analytics;
using Com.Umeng.Message;
using PrivaRel.Droid.Views.Components;
using PrivaRel.Droid.Services;
using Com.Bugtags.Library;

namespace PrivaRel.Droid
{
    public class AppStart
    {
        /// <summary>
        /// OpenIM is set up on the calling thread before Qupai. MAsyncTask starts last, even if
        /// Qupai threw.
        /// </summary>
        public static void InitOnActivityShow(Application application)
        {
            InitOpenIM(application);
            try
            {
                QupaiService.Init(application);
            }
            catch (Exception e)
            {

            }

            new MAsyncTask(application).Execute();
        }

        public static void InitOnAppStart(Application application)
        {
            // The task only queues the work, so Bugtags starts at once on the calling thread
            // without waiting for the image loader or Umeng setup.
            new AppStartAsyncTask(application).Execute();

            try
            {
               InitBugtags(application);
            }
            catch (Exception e)
            {

            }
        }



        private static void InitBugtags(Application application)
        {
            // Crash, console and user-step tracking are on, and startup runs asynchronously. The
            // URL filter ".*" matches every request, so all network requests are recorded.
            var options = new BugtagsOptions.Builder()
                .TrackingConsoleLog(true)           //是否记录 console.log ， 默认 true
                .TrackingCrashLog(true)            //是否收集 crash ，默认 true
                .TrackingConsoleLog(true)           //是否记录 console.log ， 默认 true
                .TrackingUserSteps(true)            //是否记录用户操作步骤，默认 false
                .StartAsync(true)                   //是否异步执行启动初始化方法，默认 false
                .TrackingNetworkURLFilter(".*") //正则表达式，对话页面 URL 进行过滤，网络请求匹配该表达式的请求会被记录，默认 nil ，不进行过滤
                .Build();

            Bugtags.Start("YOUR_BUGTAGS_APP_KEY", application, 0, options);
        }

        private static void InitOpenIM(Application application)
        {
            // The application is handed to OpenIM before anything else. The TCMS service process
            // then stops here, and only the main process goes on to init chat and feedback.
            Com.Alibaba.Wxlib.Util.SysUtil.Application = application;
            if (Com.Alibaba.Wxlib.Util.SysUtil.IsTCMSServiceProcess(application))
                return;

            if (Com.Alibaba.Wxlib.Util.SysUtil.IsMainProcess)
            {
                string appkey = "YOUR_OPENIM_APP_KEY";

                // The chatting UI customisation is bound before YWAPI.Init runs.
                Com.Alibaba.Mobileim.Aop.AdviceBinder.BindAdvice(Com.Alibaba.Mobileim.Aop.PointCutEnum.ChattingFragmentUiPointcut, Java.Lang.Class.FromType(typeof(Droid.Controls.ChattingPageUICustom)));

                //第一步：初始化OpenIM SDK
                Com.Alibaba.Mobileim.YWAPI.Init(application, appkey);

                /*第二步：初始化反馈API，使其具有反馈功能 ，非开发者请不要调用，否则会替换开发者自己的反馈功能*/
				Com.Alibaba.Mobileim.FeedbackAPI.InitFeedback(application, appkey, "意见反馈", new OpenIMService.WxCallback(null));

                /*第三步：设置自定义用户，若不设置会显示"OpenIM客服"为用户名*/
                Com.Alibaba.Mobileim.FeedbackAPI.SetCustomContact("", true);
			}
        }

        /// <summary>
        /// A Bugtags callback that shows the stored message as a short toast. Run hands the work to
        /// Utils.RequestMainThread, because a toast must be shown from the UI thread.
        /// </summary>
        class SendingCallBack : Java.Lang.Object, IBugtagsCallback
        {
            Android.Content.Context context;
            string message = "";

            public SendingCallBack(string msg, Android.Content.Context _context)
            {
                message = msg;
                context = _context;
            }

            public void Run()
            {
                Utils.RequestMainThread(() =>
                {
                    Toast.MakeText(context, message, ToastLength.Short).Show();
                });
            }

        }

        /// <summary>
        /// Runs image loader setup, then Umeng push setup, on a background thread. It returns null
        /// because no result is posted back.
        /// </summary>
        class AppStartAsyncTask : AsyncTask
        {
            Application application;

            public AppStartAsyncTask(Application a)
            {
                this.application = a;
            }

            protected override Java.Lang.Object DoInBackground(params Java.Lang.Object[] @params)
            {
                InitImageLoader();
                InitUmeng();
                return null;
            }

            private void InitImageLoader()
            {
                // With 5 worker threads at priority NormPriority - 2 (5 - 2 = 3), image loading
                // runs below normal UI work.
                ImageLoaderConfiguration.Builder config = new ImageLoaderConfiguration.Builder(application);
                config.ThreadPoolSize(5); //5 Use specific ThreadPool for Cached Image
                config.ThreadPriority(Java.Lang.Thread.NormPriority - 2);
                // Only one decoded size per image URI is kept in memory.
                config.DenyCacheImageMultipleSizesInMemory();
                // An LRU memory cache of 50 * 1024 * 1024 = 52,428,800 bytes.
                var memoryCache = new global::Com.Nostra13.Universalimageloader.Cache.Memory.Impl.LruMemoryCache(50 * 1024 * 1024);
                config.MemoryCache(memoryCache);
                config.MemoryCacheSize(10 * 1024 * 1024); //10M
                // Disk cache files are named by an MD5 of the image URI, within 100 * 1024 * 1024
                // = 104,857,600 bytes.
                config.DiskCacheFileNameGenerator(new Com.Nostra13.Universalimageloader.Cache.Disc.Naming.Md5FileNameGenerator());
                config.DiskCacheSize(100 * 1024 * 1024);//100M
                // LIFO means the most recently requested images load first, such as those now on
                // screen after a fast scroll.
                config.TasksProcessingOrder(global::Com.Nostra13.Universalimageloader.Core.Assist.QueueProcessingType.Lifo);
                config.WriteDebugLogs();
                //print debug log
                ImageLoader.Instance.Init(config.Build());
            }

            private void InitUmeng()
            {
                // The custom click handler is set before OnAppStart and Enable, so taps on pushes
                // go through MUmengNotificationClickHandler.
                PushAgent pushAgent = PushAgent.GetInstance(application);
                pushAgent.NotificationClickHandler = new MUmengNotificationClickHandler();
                pushAgent.OnAppStart();

                pushAgent.Enable();

                MobclickAgent.SetScenarioType(application, MobclickAgent.EScenarioType.EUmNormal);

                // Umeng's own crash capture is turned off, while Bugtags above is set to track
                // crashes.
                MobclickAgent.SetCatchUncaughtExceptions(false);
            }
        }

        /// <summary>
        /// Starts the trade SDK asynchronously, with AliTradeInitCallback logging the outcome. It
        /// then writes the share platform keys into Umeng's static social config.
        /// </summary>
        class MAsyncTask : AsyncTask
        {
            Context context;
            Application application;

            public MAsyncTask(Application a)
            {
                application = a;
            }

            protected override Java.Lang.Object DoInBackground(params Java.Lang.Object[] @params)
            {
                Com.Alibaba.NB.Android.Trade.AliTradeSDK.AsyncInit(application, "YOUR_OPENIM_APP_KEY",
                new AliTradeInitCallback());
                InitUmengSocialConfig();
                return null;
            }

            protected void InitUmengSocialConfig()
            {
                Com.Umeng.Socialize.PlatformConfig.SetWeixin("YOUR_WEIXIN_APP_ID", "YOUR_WEIXIN_APP_SECRET");
                Com.Umeng.Socialize.PlatformConfig.SetSinaWeibo("YOUR_SINA_WEIBO_APP_KEY", "YOUR_SINA_WEIBO_APP_SECRET");
                Com.Umeng.Socialize.PlatformConfig.SetQQZone("YOUR_QQ_APP_ID", "YOUR_QQ_APP_KEY");
                // The redirect URL for the Sina Weibo OAuth flow.
                Com.Umeng.Socialize.Config.RedirectUrl = "https://api.weibo.com/oauth2/default.html";
                Com.Umeng.Socialize.Config.OpenEditor = true;
                Com.Umeng.Socialize.Config.IsToastTip = true;
                Com.Umeng.Socialize.Utils.Log.LOG = true;
            }
        }

        /// <summary>
        /// LaunchApp is overridden without calling the base. A push whose extras are missing or
        /// lack the "privarel" key therefore opens nothing.
        /// </summary>
        class MUmengNotificationClickHandler : UmengNotificationClickHandler
        {
            public override void LaunchApp(Context p0, Com.Umeng.Message.Entity.UMessage p1)
            {
                // The checks for non-null extras and a "privarel" key must both pass, or nothing
                // is launched.
                if (p1.Extra != null && p1.Extra.Keys.Count > 0)
                {
                    if (!p1.Extra.Contains("privarel"))
                        return;

                    // The extra's value is parsed as a URI and set as the data of the app's own
                    // launch intent.
                    var value = p1.Extra[@"privarel"].ToString();

                    // This is null when the package has no launcher activity; in that case nothing
                    // starts.
                    Intent intent = p0.PackageManager.GetLaunchIntentForPackage(p0.PackageName);
                    if (intent == null)
                        return;
                    intent.SetData(Android.Net.Uri.Parse(value));
                    // This clears the package on the intent, but the launch intent's component
                    // still chooses the target activity.
                    intent.SetPackage(null);
                    // NewTask is needed when p0 is not an Activity context.
                    intent.AddFlags(ActivityFlags.NewTask);
                    p0.StartActivity(intent);
                }
            }
        }

        /// <summary>
        /// Logs both outcomes under the "AliTradeSDK" tag at error level. On failure the log
        /// includes the code p0 and the message p1.
        /// </summary>
        class AliTradeInitCallback : Java.Lang.Object, Com.Alibaba.NB.Android.Trade.Callback.IAliTradeInitCallback
        {
           
            public void OnFailure(int p0, string p1)
            {
                Android.Util.Log.Error("AliTradeSDK", "AliTradeSDK初始化失败(错误码: {0}){1}", p0, p1);
            }

            public void OnSuccess()
            {
                Android.Util.Log.Error("AliTradeSDK", "AliTradeSDK初始化成功");
            }
        }


    }
}
