/*
 * Hosts the app's five-tab main screen: a pager with swiping turned off, driven by a fixed bottom
 * indicator, a centre shoot button, and an ad overlay whose visibility follows the view model.
 * OnCreate builds the indicator, pager and adapter over an empty fragment list. The first
 * window-focus event fills that list through AsyncRun.Run and, one second later, starts the
 * app-level SDKs, the periodic update check and IM initialisation. The selected tab and the
 * started flag go into saved instance state, and restoring rebuilds the fragment list.
 * Media-import results are handed to ImportMediaService, which calls back through INavigation to
 * open the video or image editors.
 */
using System.Collections.Generic;
using Android.App;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Content.PM;
using Android.Support.V4.Content;
using Android.Support.V4.View;
using Android.Widget;
using Com.Umeng.Analytics;
using PrivaRel.Core.ViewModels;
using MvvmCross.Platform;
using PrivaRel.Core;
using Cynovio.MvvmCross.Droid.Views.ViewPager;
using Android.Views;
using MvvmCross.Droid.Views;
using MvvmCross.Core.ViewModels;
using Android.Net;
using MvvmCross.Droid.Support.V4;
using PrivaRel.Droid.Views.HuoDong;
using PrivaRel.Core.Services;
using PrivaRel.Core.Models;
using PrivaRel.Core.ViewModels.XiaoXi;
using System;
using Android.Content;
using PrivaRel.Droid.Views.FaXian;
using PrivaRel.Core.Controllers;
using Android.Animation;
using PrivaRel.Droid.Tools;
using PrivaRel.Droid.Views.Components;
using PrivaRel.Droid.Views.Mine;
using PrivaRel.Droid.Views.Shoot;
using PrivaRel.Core.ViewModels.User;
using PrivaRel.Droid.Views.XiaoXi;

namespace PrivaRel.Droid.Views
{
    /// <summary>
    /// SingleTop means that launching this activity while it is already on top calls OnNewIntent
    /// instead of creating a second instance.
    /// </summary>
    [Activity(LaunchMode = LaunchMode.SingleTop, Label = "MainView")]
    [IntentFilter(new[] { "com.cynovio.test" }, Categories = new string[] { "android.intent.category.DEFAULT" })] //为了测试，可以在adb shell中输入am start -a “com.cynovio.test” 来调用应用
    public class MainView : MvxFragmentActivity<MainViewModel>, ImportMediaService.INavigation
    {
        // Shared by reference with the caching adapter. It stays empty until InitTabFragmentInfo
        // fills it, after which NotifyDataSetChanged must be called so the pager sees the new
        // entries.
        private List<MvxCachingFragmentStatePagerAdapter.FragmentInfo> tabFragmentInfos;
        private IndicatorViewPager indicatorViewPager;
        private FixedIndicatorView fixedIndicatorView;
        private MyAdapter mTabAdapter;
        private FrameLayout actionBar;
        // Created on the first authenticated shoot click and reused after that.
        private ShootDialog dialog = null;
        // Guards the one-time start-up work in OnWindowFocusChanged. It is saved and restored so a
        // recreated activity does not run that work again.
        private bool hasStarted;


        // Assigned in the constructor, so it refers to the most recently constructed instance.
        public static MainView Instance;
        // Indexed by tab position in MyAdapter.GetViewForTab, so its order must match iconSelector
        // and InitTabFragmentInfo.
        private string[] tabName = new string[] { "发现", "通告", "拍摄", "消息", "我的" };

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            RequestedOrientation = ScreenOrientation.Portrait;

            // Registering here is what lets PopAllAndFinish in OnBackPressed close this activity
            // along with the rest.
            Components.ActivityManager.Instance.Push(this);

            SetContentView(Resource.Layout.main);

            View view = FindViewById(Resource.Id.layout_container);

            SViewPager viewPager = (SViewPager)view.FindViewById(Resource.Id.viewPager);
            view.FindViewById(Resource.Id.tv_tab_take_photo).Click += ShootView_Click;
            fixedIndicatorView = (FixedIndicatorView)view.FindViewById(Resource.Id.indicator);
            actionBar = view.FindViewById<FrameLayout>(Resource.Id.action_bar);

            indicatorViewPager = new IndicatorViewPager(fixedIndicatorView, viewPager);
            // The listener's CanChange lets MainViewModel refuse a tab switch.
            indicatorViewPager.SetOnIndicatorPageChangeListener(new MOnIndicatorPageChangeListener(this));

            fixedIndicatorView.SetCurrentItem(0);

            // With swiping off, tabs change only through the indicator or SetCurrentPage.
            viewPager.IsCanScroll = false;
            // A limit of 4 on each side with five pages keeps every tab fragment alive once it has
            // been created.
            viewPager.OffscreenPageLimit = 4;

            // Must come after indicatorViewPager is built, because InitAdapter attaches the
            // adapter to it.
            InitAdapter();

            adLayout = (FrameLayout)this.FindViewById(Resource.Id.layout_ad);
            btnAdClose = (Button)this.FindViewById(Resource.Id.btn_ad_close);
            // A tap runs the ad command, when the view model provides one, and always hides the
            // overlay.
            adLayout.Click += (a, b) =>
            {
                ViewModel.ADTapCommand?.Execute();
                adLayout.Visibility = ViewStates.Gone;
            };
            // Only shows the overlay, and only for non-blank AD text. Hiding is left to the timer,
            // the close button and a tap.
            EventHandler fc1 = (s, e) =>
            {
                if (ViewModel.AD != null
                    && ViewModel.AD.Value != null
                     && ViewModel.AD.Value.Trim() != "")
                {
                    adLayout.Visibility = ViewStates.Visible;
                }
            };
            // Called once directly so that an AD value set before the subscription still shows the
            // overlay.
            fc1(this, null);
            ViewModel.AD.Changed += fc1;


            // A positive countdown leaves the overlay alone. Zero or below hides it if it is
            // showing.
            ViewModel.ADTimer.Changed += (a, b) =>
            {
                if(ViewModel.ADTimer.Value > 0)
                {
                    return;
                }
                if (adLayout.Visibility == ViewStates.Visible)
                {
                    adLayout.Visibility = ViewStates.Gone;
                }
            };
            btnAdClose.Click += (a, b) =>
            {
                if (adLayout.Visibility == ViewStates.Visible)
                {
                    adLayout.Visibility = ViewStates.Gone;
                }
            };
        }


        // Runs on every focus change, so hasStarted limits the tab set-up and deferred start-up to
        // the first call.
        public override void OnWindowFocusChanged(bool hasFocus)
        {
            base.OnWindowFocusChanged(hasFocus);
            
            if (!hasStarted)
            {
                // Fills the tab list, refreshes the adapter, and marks the first indicator item
                // selected so its selector icon shows the active state.
                AsyncRun.Run(delegate ()
                {
                    InitTabFragmentInfo();
                    mTabAdapter.NotifyDataSetChanged();
                    fixedIndicatorView.GetItemView(0).Selected = (true);
                });

                // Posted to a Handler created on the UI thread and run after 1000 ms.
                new Handler().PostDelayed(delegate ()
                {
                    AppStart.InitOnActivityShow(this.Application);

                    Mvx.Resolve<IAppService>().CheckUpdateByPeriod();

                    if (ViewModel.InitOpenIMCommand  != null )
                    {
                        ViewModel.InitOpenIMCommand.Execute();
                    }
                }, 1000);
                // Set right away rather than inside the delayed callback, so a focus change within
                // that second does not schedule the work twice.
                hasStarted = true;
            }

            // Executes whether focus was gained or lost.
            ViewModel.ViewApearCommand.Execute();
        }

        // Reached when a launch arrives while this SingleTop activity is on top; the only thing
        // repeated is the update check.
        protected override void OnNewIntent(Intent intent)
        {
            base.OnNewIntent(intent);

            Mvx.Resolve<IAppService>().CheckUpdateByPeriod();
        }

        // After recreation OnCreate leaves the tab list empty, so it is rebuilt here before the
        // tab is restored. For example, a saved tabIndex of 3 moves both the indicator and the
        // pager to tab 3 without animation; a missing key reads as 0.
        protected override void OnRestoreInstanceState(Bundle savedInstanceState)
        {
            InitTabFragmentInfo();
            mTabAdapter.NotifyDataSetChanged();

            if (ViewModel.InitOpenIMCommand != null)
            {
                ViewModel.InitOpenIMCommand.Execute();
            }

            hasStarted = savedInstanceState.GetBoolean("hasStarted");
            int index = savedInstanceState.GetInt("tabIndex");
            fixedIndicatorView.SetCurrentItem(index);
            indicatorViewPager.SetCurrentItem(index, false);

            base.OnRestoreInstanceState(savedInstanceState);
        }

        // Writes only the two keys that OnRestoreInstanceState reads back.
        protected override void OnSaveInstanceState(Bundle outState)
        {
            outState.PutBoolean("hasStarted", hasStarted);
            outState.PutInt("tabIndex", fixedIndicatorView.GetCurrentItem());
        }

        // Time of the last back press that showed the hint. Starting at MinValue guarantees the
        // first press shows it.
        DateTime FirstTime = DateTime.MinValue;
        public override void OnBackPressed()
        {
            // Back is ignored while the ad overlay is visible.
            if (adLayout.Visibility == ViewStates.Visible)
            {
                return;
            }

            // Example: a press at 0 s shows the hint, and a second press at 2 s exits. A second
            // press at 5 s instead shows the hint again and restarts the 3-second window.
            if ((DateTime.Now - FirstTime).TotalSeconds > 3)
            {
                FirstTime = DateTime.Now;
                Toast.MakeText(this, "再按一次退出程序", ToastLength.Short).Show();
            }
            else
            {
                // Reports the process end to analytics before finishing every activity tracked by
                // the ActivityManager.
                MobclickAgent.OnKillProcess(this);
                Components.ActivityManager.Instance.PopAllAndFinish();
            }
        }

        // Users who are not signed in are sent to login instead of seeing the shoot dialog.
        void ShootView_Click(object sender, EventArgs e)
        {
            if(!AppGlobal.User.IsAuthenticated)
            {
                ToLoginView();
                return;
            }
            if (dialog == null)
            {
                dialog = new ShootDialog(Resource.Layout.shoot_dialog, GravityFlags.Bottom);
            }
            // Reassigned on every click so the dialog always uses the current view model.
            dialog.ViewModel = ViewModel;
            //判断当前对话框显示状态，避免反复显
            if (!dialog.IsAdded && !dialog.IsVisible && !dialog.IsRemoving)
            {
                dialog.Show(SupportFragmentManager, "Tv_Click");
            }
        }

        // Loads the login view model through the controller and turns it into an intent with the
        // MvvmCross request translator. Item1 of the returned tuple is the Intent.
        void ToLoginView()
        {
            var controller = (this.ViewModel.Controller as BaseController<MainViewModel>);
            LoginViewModel vm = controller.LoadViewModel<LoginViewModel>();
            var intent = Mvx.Resolve<IMvxAndroidViewModelRequestTranslator>().GetIntentWithKeyFor(vm);
            this.StartActivity(intent.Item1);
        }

        protected override void OnViewModelSet()
        {
            base.OnViewModelSet();
            // Android accepts window feature requests only before content is set.
            RequestWindowFeature(WindowFeatures.NoTitle);
        }


        // Attaches an adapter over the still-empty tabFragmentInfos. GetCount already reports
        // five, but fragments come only from the list filled later.
        private void InitAdapter()
        {
            if (MainViewModel == null)
                return;

            tabFragmentInfos = new List<MvxCachingFragmentStatePagerAdapter.FragmentInfo>();
            var adapter = new MvxCachingFragmentStatePagerAdapter(this, SupportFragmentManager, tabFragmentInfos);

            mTabAdapter = new MyAdapter(this, adapter);

            indicatorViewPager.SetAdapter(mTabAdapter);
        }

        // Adds five entries in tab order, each pairing a fragment type with its tab view model
        // from MainViewModel. The order must match tabName and iconSelector.
        private void InitTabFragmentInfo()
        {
            var mHuoDongFragmentInfo = new MvxCachingFragmentStatePagerAdapter.FragmentInfo("发现", typeof(FaXianView), this.MainViewModel.TabFaXian, null);

            var mHuoDongFragmentInfo2 = new MvxCachingFragmentStatePagerAdapter.FragmentInfo("通告", typeof(TongGaoMainView), this.MainViewModel.TabHuoDong, null);

            var mShootInfo = new MvxCachingFragmentStatePagerAdapter.FragmentInfo("拍摄", typeof(ShootView), this.MainViewModel.TabShoot, null);

            var mMsgFragmentInfo = new MvxCachingFragmentStatePagerAdapter.FragmentInfo("消息", typeof(XiaoXi.XiaoXiView), this.MainViewModel.TabXiaoXi, null);

            var mTeMaiFragmentInfo = new MvxCachingFragmentStatePagerAdapter.FragmentInfo("我的", typeof(MineView), this.MainViewModel.TabMine, null);

            tabFragmentInfos.Add(mHuoDongFragmentInfo);
            tabFragmentInfos.Add(mHuoDongFragmentInfo2);
            tabFragmentInfos.Add(mShootInfo);
            tabFragmentInfos.Add(mMsgFragmentInfo);
            tabFragmentInfos.Add(mTeMaiFragmentInfo);
        }

        protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
            // Every result, whatever its request code, is forwarded, with this activity as the
            // INavigation target for the follow-up screen.
            ImportMediaService.Instance.OnActivityResult(this, requestCode, resultCode, data, null);
        }

        // Prevents a repeated HideBar or ShowBar call from restarting the animation.
        bool IsBarHide = false;
        // Slides the action bar down by its own height over 600 ms.
        public void HideBar()
        {
            if (IsBarHide == false)
            {
                IsBarHide = true;
                // 位移动画
                ObjectAnimator animator = ObjectAnimator.OfFloat(actionBar, "translationY", 0, actionBar.Height);


                animator.SetDuration(600).Start();
            }
        }
        // Reverses HideBar, animating translationY from the bar's height back to 0.
        public void ShowBar()
        {
            if (IsBarHide == true)
            {
                IsBarHide = false;
                // 位移动画
                ObjectAnimator animator = ObjectAnimator.OfFloat(actionBar, "translationY", actionBar.Height, 0);

                animator.SetDuration(600).Start();
            }
        }

        // Switches tabs without animation, which is needed because the pager itself cannot be
        // swiped.
        public void SetCurrentPage(int index)
        {
            indicatorViewPager.SetCurrentItem(index, false);
        }


        // The Bugtags lifecycle hooks are paired with OnResume below.
        protected override void OnPause()
        {
            Com.Bugtags.Library.Bugtags.OnPause(this);
            base.OnPause();
        }

        protected override void OnResume()
        {
            Com.Bugtags.Library.Bugtags.OnResume(this);
            base.OnResume();
        }

        // Every touch is handed to Bugtags before normal dispatch, and the result of that dispatch
        // is returned unchanged.
        public override bool DispatchTouchEvent(MotionEvent ev)
        {
            Com.Bugtags.Library.Bugtags.OnDispatchTouchEvent(this, ev);
            return base.DispatchTouchEvent(ev);
        }



        #region INavigation Implements
        // Opens the video editor, passing the video path and image list as intent extras named
        // video_path and image_list.
        void ImportMediaService.INavigation.ToEditVideo(string videoUrl, IList<string> imageList)
        {
            var controller = (this.ViewModel.Controller as BaseController<MainViewModel>);
            PrivaRel.Core.ViewModels.Shoot.Video.EditViewModel vm = controller.LoadViewModel<PrivaRel.Core.ViewModels.Shoot.Video.EditViewModel>();
            var intent = Mvx.Resolve<IMvxAndroidViewModelRequestTranslator>().GetIntentWithKeyFor(vm);
            intent.Item1.PutExtra("video_path", videoUrl);
            intent.Item1.PutStringArrayListExtra("image_list", imageList);
            this.StartActivity(intent.Item1);
        }

        // The image editor receives its urls as view-model parameters rather than as intent
        // extras.
        void ImportMediaService.INavigation.ToEditImage(string urls)
        {
            var controller = (this.ViewModel.Controller as BaseController<MainViewModel>);
            PrivaRel.Core.ViewModels.Shoot.Image.EditViewModel vm = controller.LoadViewModel<PrivaRel.Core.ViewModels.Shoot.Image.EditViewModel>(new { urls = urls });
            var intent = Mvx.Resolve<IMvxAndroidViewModelRequestTranslator>().GetIntentWithKeyFor(vm);
            this.StartActivity(intent.Item1);
        }
        #endregion

        #region  AD
        // Both are assigned in OnCreate. OnBackPressed reads adLayout, so it must not run before
        // OnCreate has finished.
        FrameLayout adLayout;
        Button btnAdClose;
        #endregion



        // Supplies the bottom indicator views for the wrapped caching adapter, one per tab
        // position.
        private class MyAdapter : CynovioIndicatorCachingFragmentStatePagerAdapter
        {
            private MainView parent;
            private LayoutInflater inflater;
            private int imageSize;
            /// <summary>
            /// Used only for tab 3, whose layout has bindings for the message count badge.
            /// </summary>
            private MvvmCross.Binding.Droid.BindingContext.IMvxAndroidBindingContext bindingContext;

            public MyAdapter(MainView p, MvxCachingFragmentStatePagerAdapter adatper)
                : base(adatper)
            {
                this.parent = p;
                this.inflater = LayoutInflater.From(p.ApplicationContext);
                // A 25 dp icon size, converted to pixels once and reused for every tab.
                imageSize = Utils.Dp2Px(25);

                bindingContext = parent.BindingContext as MvvmCross.Binding.Droid.BindingContext.IMvxAndroidBindingContext;
            }

            public override int GetCount()
            {
                // Fixed at five, matching tabName and iconSelector, even while the fragment list
                // is still empty.
                return 5;
            }

            public override View GetViewForTab(int position, View convertView, ViewGroup container)
            {
                TextView textView;
                // Always inflates a fresh view and ignores convertView. Position 3 uses the
                // binding layout and writes to its tv_count text view; for other positions the
                // inflated root is itself the TextView.
                if (position == 3)
                {
                    convertView = bindingContext.BindingInflate(Resource.Layout.tab_indicator_view_msg, container, false);
                    textView = convertView.FindViewById<TextView>(Resource.Id.tv_count);
                }
                else
                {
                    convertView = inflater.Inflate(Resource.Layout.tab_indicator_view, container, false);
                    textView = (TextView)convertView;
                }
                textView.SetPadding(0, Utils.Dp2Px(5), 0, 0);
                textView.Text = (parent.tabName[position]);

                // The icons are selector drawables, so the item's Selected state swaps the image.
                // SetCompoundDrawables needs explicit bounds, hence SetBounds.
                Drawable drawable = ContextCompat.GetDrawable(parent, parent.iconSelector[position]);
                drawable.SetBounds(0, 0, imageSize, imageSize);
                textView.SetCompoundDrawables(null, drawable, null, null);
                return convertView;
            }
        }


        // Routes each requested tab change to MainViewModel.CanChange. OnIndicatorPageChanged does
        // nothing.
        private class MOnIndicatorPageChangeListener : Java.Lang.Object, IndicatorViewPager.IOnIndicatorPageChangeListener
        {
            private MainView parent;

            public MOnIndicatorPageChangeListener(MainView p)
            {
                parent = p;
            }

            public bool CanChange(int index)
            {
                return parent.MainViewModel.CanChange(index);
            }

            public void OnIndicatorPageChanged(int preItem, int currentItem)
            {
            }
        }

        // Indexed by tab position in the same order as tabName.
        readonly int[] iconSelector = new int[]{
            Resource.Drawable.footer_fx_selector,
            Resource.Drawable.footer_hd_selector,
            Resource.Drawable.footer_photo_selector,
            Resource.Drawable.footer_xx_selector,
            Resource.Drawable.footer_my_selector};

        public MainView()
        {
            // Publishes each new instance through the static Instance field.
            MainView.Instance = this;
        }

        // Typed access to ViewModel, used by InitAdapter, InitTabFragmentInfo and the page-change
        // listener.
        protected MainViewModel MainViewModel
        {
            get { return (MainViewModel)ViewModel; }
        }
    }
}
