/*
 * Detail page built around a web view, with a title bar that fades in as the page scrolls. It
 * gives the view model two commands that open dialogs, one for uploading a video and one for
 * upload rights, and resizes the submit button when its hint visibility changes. Load errors swap
 * the web view for a no-network panel, and a finished load swaps them back. A reload button or a
 * regained connection retries the load. The connectivity handler is held in a field so OnDestroy
 * can detach it from the global connectivity object.
 */
using System;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Text;
using Android.Views;
using Android.Widget;
using PrivaRel.Core;
using PrivaRel.Core.ViewModels.HuoDong;

using PrivaRel.Droid.Controls;
using PrivaRel.Droid.Tools;
using MvvmCross.Binding.Droid.BindingContext;
namespace PrivaRel.Droid.Views.HuoDong
{
    /// <summary>
    /// SingleTop reuses the instance already on top of the stack instead of stacking a second copy.
    /// </summary>
    [Activity(Label = "DetailsView",LaunchMode =Android.Content.PM.LaunchMode.SingleTop)]
    [global::Android.Runtime.Preserve(AllMembers = true)]
    public class DetailsView : BaseActivity<DetailsViewModel>
    {

        private XWebView mWebView;
        private FrameLayout actionBar;
        private XTextView actionBarLeft;
        private int screenWidth;
        /// <summary>
        /// Kept so the exact same delegate can be removed in OnDestroy; a new lambda there would
        /// not match.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler connectivityChanged;
        protected override void OnCreate(Bundle savedInstanceState) {
            base.OnCreate (savedInstanceState);
            // Used by MWebView_ScrollChanged to scale scroll distance into a 0–255 fade.
            screenWidth = (int)Utils.DisplayPxWidth();            
            SetContentNoHeader (Resource.Layout.view_details);

            ViewModel.PopPityDialogCommand = GetPopPityDialogCommand();
            ViewModel.PopAuthDialogCommand = GetPopAuthDialogCommand();
            actionBar = (FrameLayout)this.FindViewById(Resource.Id.actionBar);
            actionBarLeft = (XTextView)this.FindViewById(Resource.Id.actionbarleft);

            ViewModel.SubmitButtonHintVisible.Changed += (s, e) => {
                var button = FindViewById<XButton>(Resource.Id.btReqeust);
                // With the hint shown, the button shrinks to 100 dp and sits at the right;
                // otherwise width -1 (match parent) fills the row. The height is kept either way.
                button.LayoutParameters = ViewModel.SubmitButtonHintVisible.Value ? new FrameLayout.LayoutParams(Utils.Dp2Px(100), button.LayoutParameters.Height,Android.Views.GravityFlags.Right) : new FrameLayout.LayoutParams(-1, button.LayoutParameters.Height);
            };           

            mWebView = FindViewById<XWebView>(Resource.Id.webview);
            mWebView.ScrollChanged += MWebView_ScrollChanged;
            mWebView.NavigationUrlChangedCommand = ViewModel.NavigationUrlChangedCommand;       
            


            //网络监听与失败处理
            var noifilayout = FindViewById<LinearLayout>(Resource.Id.nointernetLayout);                         

            //重新连接按钮
            var reloadButton = FindViewById<Button>(Resource.Id.reloadButton);
            reloadButton.Click += (s, e) =>
            {
                mWebView.Reload();
            };


            //失败
            mWebView.WebViewOnErroEvent += (s, e) => {
                mWebView.Visibility = ViewStates.Gone;
                noifilayout.Visibility = ViewStates.Visible;
            };
            //完成
            mWebView.OnWebViewLoadFinish  += (s, e) => {
                mWebView.Visibility = ViewStates.Visible;
                noifilayout.Visibility = ViewStates.Gone;
            };
            //测试何时有网络
            AppGlobal.Connectivity.PropertyChanged += connectivityChanged = ((sender, e) => {
                // Only IsConnected changes matter; the view model refreshes, and the page reloads
                // only if an earlier error had hidden the web view.
                if(e.PropertyName== "IsConnected")
                {
                 ViewModel.RefreshCommand?.Execute();
                    if(mWebView.Visibility == ViewStates.Gone)
                        mWebView.Reload();
                }
                    
            });


        }
        protected override void OnDestroy()
        {
            // Without this, the global event keeps a reference to this destroyed activity and
            // keeps running its handler.
            AppGlobal.Connectivity.PropertyChanged -= connectivityChanged;
            base.OnDestroy();
        }
        //Mark 上传视频
        private MvvmCross.Core.ViewModels.MvxCommand GetPopPityDialogCommand() {
            return new MvvmCross.Core.ViewModels.MvxCommand (() => {
                // Inflated through the binding context so bindings in the dialog layout resolve
                // against this activity's view model.
                View view = ((IMvxAndroidBindingContext)this.BindingContext)
                    .BindingInflate (Resource.Layout.dailog_up_video, null);
                // The OK button starts the video import flow with this activity as the host.
                view.FindViewById<Button>(Resource.Id.action_ok).Click += DetailsView_Click;
                var dialog = new WithCloseBtnDialog (this, view, this.BindingContext as IMvxAndroidBindingContext);
                dialog.Show ();
            });
        }     
        
        
        private MvvmCross.Core.ViewModels.MvxCommand GetPopAuthDialogCommand()
        {
            return new MvvmCross.Core.ViewModels.MvxCommand(() => {
                var dialog = new WithCloseBtnDialog(this, Resource.Layout.dailog_up_video_rights, this.BindingContext as IMvxAndroidBindingContext, false);
                dialog.Show();
            });
        }
        
        void DetailsView_Click (object sender, EventArgs e)
        {
            Components.ImportMediaService.Instance.ImportVideo (this);
        }



        void MWebView_ScrollChanged (object sender, ScrollChangedEventArgs e) {
            int off = e.OffSetY;
            // Scroll pixels per fade step. For example, a 1080-px-wide screen gives a = 4, so a
            // scroll offset of 400 yields step 100.
            int a = screenWidth / 255;
            if ((off / a) <= 255) {
                int alpa = off / a;
                // Background alpha follows the step; step 100 gives a white bar at alpha 100.
                actionBar.SetBackgroundColor (Color.Argb (alpa, 255, 255, 255));
               
            } else {
                actionBar.SetBackgroundColor (Color.Argb (255, 255, 255, 255));
                actionBarLeft.SetTextColor (Color.Argb (255, 0, 0, 0));
            }

            if ((off / a) <= 153) {
                // Title text darkens from white as the step grows: step 100 gives gray 155, and
                // from step 154 on it stays at 102.
                int color1 = 255 - (off / a);
                actionBarLeft.SetTextColor (Color.Argb (255, color1, color1, color1));
            } else {
                actionBarLeft.SetTextColor (Color.Argb (255, 102, 102, 102));
            }
        }
    }
}
