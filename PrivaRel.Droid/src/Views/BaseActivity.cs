/*
 * Base Android activities that set up a portrait screen with either a data-bound custom header or
 * no title bar, and open dialogs whose content shares the activity's binding context. OnCreate
 * only stores the saved state, and the real base OnCreate runs inside SetContentWithHeader or
 * SetContentNoHeader, so a subclass must call one of them after this OnCreate. Lifecycle overrides
 * push and pop the activity on a shared ActivityManager stack, report resume and pause to the
 * analytics and bug-reporting agents, and forward activity results. A touch-down outside the
 * focused text field hides the soft keyboard. The generic subclass adds a typed ViewModel and
 * helpers that open the video or image edit screens.
 */
using System;
using System.Collections.Generic;
using MvvmCross.Droid.Views;
using Android.OS;

using MvvmCross.Binding.BindingContext;
using MvvmCross.Binding.Droid.BindingContext;
using PrivaRel.Core.ViewModels;
using PrivaRel.Droid.Controls;
using MvvmCross.Core.ViewModels;
using MvvmCross.Platform;
using PrivaRel.Droid.Tools;
using PrivaRel.Droid.Views.Components;
using Android.Content;
using Android.Views;

namespace PrivaRel.Droid.Views
{
    public class BaseActivity : MvxActivity
    {
        /// <summary>
        /// When true, a touch-down outside the focused EditText hides the soft keyboard; subclasses
        /// can set it false to keep the keyboard up.
        /// </summary>
        protected bool isDispatchTouchByBase = true;
        /// <summary>
        /// Holds the saved state from OnCreate until one of the SetContent methods passes it to the
        /// base OnCreate.
        /// </summary>
        protected global::Android.OS.Bundle mBundle;
        protected override void OnCreate(Bundle bundle)
        {
            mBundle = bundle;
            RequestedOrientation = global::Android.Content.PM.ScreenOrientation.Portrait;
            //Umeng.push
            global::Com.Umeng.Message.PushAgent.GetInstance(this).OnAppStart();
            // Pairs with the Pop in OnDestroy, so the stack holds only activities that are still
            // alive.
            ActivityManager.Instance.Push(this);
        }

        protected virtual void SetContentWithHeader(int resId, int headerResId = Resource.Layout.Header)
        {
            // The custom title feature is requested before base.OnCreate and SetContentView run,
            // because Android only accepts window feature requests before content is added.
            RequestWindowFeature(global::Android.Views.WindowFeatures.CustomTitle);
            base.OnCreate(mBundle);
            SetContentView(resId);
            // The header layout is set after the content view, and only then can its views be
            // found through Window.
            Window.SetFeatureInt(global::Android.Views.WindowFeatures.CustomTitle, headerResId);

            var headerTitle = Window.FindViewById<global::Android.Widget.TextView>(Resource.Id.headerTitle);
            var headerLeftButton = Window.FindViewById<XTextView>(Resource.Id.headerLeftButton);
            var headerRightButton = Window.FindViewById<XTextView>(Resource.Id.headerRightButton);

            var set = this.CreateBindingSet<BaseActivity, BaseViewModel>();
            set.Bind(headerTitle).For(v => v.Text).To(vm => vm.Header.Title);
            set.Bind(headerLeftButton).For(v => v.Text).To(vm => vm.Header.LeftButton.Text);
            set.Bind(headerLeftButton).For(x => x.Visibility).To(vm => vm.Header.LeftButton.Visibility);
            set.Bind(headerLeftButton).For(x => x.Enabled).To(vm => vm.Header.LeftButton.Enabled);
            // Selected follows Enabled, so the button's selected-state drawable appears whenever
            // the view model enables it.
            set.Bind(headerLeftButton).For(x => x.Selected).To(vm => vm.Header.LeftButton.Enabled);
            set.Bind(headerLeftButton).For("Click").To(vm => vm.Header.LeftButton.ClickCommand);

            set.Bind(headerRightButton).For(v => v.Text).To(vm => vm.Header.RightButton.Text);
            set.Bind(headerRightButton).For(x => x.Visibility).To(vm => vm.Header.RightButton.Visibility); 
            set.Bind(headerRightButton).For(x => x.Enabled).To(vm => vm.Header.RightButton.Enabled);
            set.Bind(headerRightButton).For(x => x.Selected).To(vm => vm.Header.RightButton.Enabled);
            set.Bind(headerRightButton).For("Click").To(vm => vm.Header.RightButton.ClickCommand);
            set.Apply();

        }

        /// <summary>
        /// Same deferred-creation order as SetContentWithHeader, but with the title bar removed.
        /// </summary>
        protected void SetContentNoHeader(int resId)
        {
            RequestWindowFeature(global::Android.Views.WindowFeatures.NoTitle);
            base.OnCreate(mBundle);
            SetContentView(resId);
        }

        protected virtual void MakeDialog(int triggerResId, int contentResId, bool isImg = false)
        {
            // Zero or a negative id means no trigger is wired. Each click builds a new dialog, so
            // earlier ones are not reused.
            if (triggerResId > 0)
            {
                var trigger = FindViewById(triggerResId);
                trigger.Click += (s, e) =>
                {
                    new WithCloseBtnDialog(this, contentResId, BindingContext, isImg).Show();
                };
            }
        }
        protected virtual void MakeDialog(View trigger, int contentResId, bool isImg = false)
        {
            trigger.Click += (s, e) =>
            {
                new WithCloseBtnDialog(this, contentResId, BindingContext, isImg).Show();
            };
        }
        /// <summary>
        /// Hands the caller a command that shows the dialog.
        /// </summary>
        protected virtual void MakeDialog(out IMvxCommand showCommand, int contentResId, bool isImg = false)
        {
             // Nothing is created until the command runs. Each Execute opens a fresh dialog bound
             // to the activity's binding context.
             showCommand = new MvxCommand(()=>{
                 new WithCloseBtnDialog(this, contentResId, BindingContext, isImg).Show();
            });
        }
         
        
        protected virtual void MakeDialogThenShow(int contentResId,bool isImg=false)
        {
            new WithCloseBtnDialog(this, contentResId, BindingContext, isImg).Show();
        }

        protected override void OnResume()
        {
            base.OnResume();
            global::Com.Bugtags.Library.Bugtags.OnResume(this);
            global::Com.Umeng.Analytics.MobclickAgent.OnResume(this);
        }
        #region life cycle
        public override void OnWindowFocusChanged(bool hasFocus)
        {
            // This runs on every focus gain, not only the first, so ViewApearCommand fires again
            // after a dialog or another window that took focus is dismissed.
            if (hasFocus && ViewModel is BaseViewModel)
            {
                var vm = ViewModel as BaseViewModel;
                if (vm.ViewApearCommand != null){
                    vm.ViewApearCommand.Execute(null);
                }
                        
            }
        }
         

        
        protected override void OnActivityResult(int requestCode, Android.App.Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);
            // The result goes to whatever activity is currently on top, which may not be this one.
            global::Com.Umeng.Socialize.UMShareAPI.Get(Utils.CurrentTopActivity).OnActivityResult(requestCode, (int)resultCode, data);
        }

        protected override void OnPause()
        {
            base.OnPause();
            global::Com.Bugtags.Library.Bugtags.OnPause(this);
            global::Com.Umeng.Analytics.MobclickAgent.OnPause(this);
        }

        protected override void OnDestroy()
        {
            // Popped before base teardown, so the stack no longer lists this activity while it is
            // being destroyed.
            ActivityManager.Instance.Pop(this);
           
            base.OnDestroy();
        }

        public override bool DispatchTouchEvent(MotionEvent ev)
        {
           
            // Only touch-down is checked for hiding the keyboard. It then takes the normal
            // dispatch path and skips the bug-reporting hook below.
            if (ev.Action == MotionEventActions.Down)
            {
                if (isDispatchTouchByBase)
                {
                    View v = CurrentFocus; 
                    if (v != null && !BaseActivity.IsClickOnTheControl(ev, v))
                    {
                        BaseActivity.AutoShowHindInput(v, this);
                    }
                }
                return base.DispatchTouchEvent(ev);
            }

            // For other actions, a view in the window that consumes the event ends dispatch. Only
            // unconsumed events reach the bug-reporting hook and OnTouchEvent.
            if (Window.SuperDispatchTouchEvent(ev))
            {
                return true;
            }
            global::Com.Bugtags.Library.Bugtags.OnDispatchTouchEvent(this, ev);
            return OnTouchEvent(ev);
        }
        /// <summary>
        /// Returns true only when v is non-null, passes the EditText check (when isEditView is set)
        /// and strictly contains the touch point, compared against v's position in the window. For
        /// example, a view at (10,20) sized 100x40 spans x 10..110 and y 20..60. A touch at (50,30)
        /// returns true, while one at x=10 on the edge returns false.
        /// </summary>
        public static bool IsClickOnTheControl(MotionEvent eventt, View v, bool isEditView = true)
        {

            if (v != null)
            {
                if (isEditView)
                {
                    // A focused view that is not an EditText counts as "outside", so touching
                    // anywhere hides the keyboard.
                    if (!(v is global::Android.Widget.EditText))
                        return false;
                }
                int[] l = { 0, 0 };
                v.GetLocationInWindow(l);
                int left = l[0], top = l[1], bottom = top + v.Height, right = left
                        + v.Width;
                if (eventt.GetX() > left && eventt.GetX() < right
                        && eventt.GetY() > top && eventt.GetY() < bottom)
                {
                    // 保留点击EditText的事件
                    return true;
                }
                else
                {
                    return false;
                }

            }
            return false;
        }

        /// <summary>
        /// Despite the name, this only hides the soft keyboard. It uses v's window token, so v must
        /// be attached to a window.
        /// </summary>
        public static void AutoShowHindInput(View v, Context con)
        {
            var inputMethodManager = (global::Android.Views.InputMethods.InputMethodManager)new ContextWrapper(con).GetSystemService(Context.InputMethodService);
            if (inputMethodManager != null)
            {
                inputMethodManager.HideSoftInputFromWindow(v.WindowToken, 0);
            }

        }
        #endregion
    }





    /// <summary>
    /// Typed activity base that also receives media-import navigation callbacks as
    /// ImportMediaService.INavigation.
    /// </summary>
    public class BaseActivity<TViewModel> : BaseActivity, ImportMediaService.INavigation
        where TViewModel : BaseViewModel
    {
        public new TViewModel ViewModel
        {
            // A direct cast, so it throws if the bound view model is not a TViewModel.
            get { return (TViewModel)base.ViewModel; }
            set { base.ViewModel = value; }
        }
        protected override void OnActivityResult(int requestCode, Android.App.Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);
            // Runs after the base forwarding, so the share API sees the result before the media
            // import service does.
            ImportMediaService.Instance.OnActivityResult(this, requestCode, resultCode, data);
        }
        public virtual void ToEditVideo(string videoUrl, IList<string> imageList)
        {
            // The edit view model is loaded through the current view model's controller. The
            // request translator then turns it into an intent plus key, and only the intent
            // (Item1) is used.
            var vm = (ViewModel.Controller as PrivaRel.Core.Controllers.BaseController<TViewModel>).LoadViewModel<PrivaRel.Core.ViewModels.Shoot.Video.EditViewModel>(null);
            var pair = Mvx.Resolve<IMvxAndroidViewModelRequestTranslator>().GetIntentWithKeyFor(vm);
            pair.Item1.PutExtra("video_path", videoUrl);
            // The extras carry the video path and frame images for the video edit activity to
            // read.
            pair.Item1.PutStringArrayListExtra("image_list", imageList);
            this.StartActivity(pair.Item1);
        }

        public virtual void ToEditImage(string urls)
        {
            // The urls string is passed as an anonymous parameter object, not as intent extras.
            var vm = (ViewModel.Controller as PrivaRel.Core.Controllers.BaseController<TViewModel>).LoadViewModel<PrivaRel.Core.ViewModels.Shoot.Image.EditViewModel>(new { urls = urls });
            var pair = Mvx.Resolve<IMvxAndroidViewModelRequestTranslator>().GetIntentWithKeyFor(vm);
            this.StartActivity(pair.Item1);
        }

    }
}
