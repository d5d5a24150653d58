/*
 * Plays one video above a scrolling comment list, with the video frame shrinking as the list's
 * header scrolls up. A button rotates the frame by 90 degrees into a fullscreen landscape view and
 * back. When playback ends, a panel offers replay and up to two links to more items. Pressing
 * Enter in the input box submits either a top-level comment or a reply, depending on replyAuthor,
 * which the view model's PopReplyCommentKeyBoard callback clears and a submit sets again. Playback
 * follows the lifecycle: it starts on resume, pauses on pause and stops on destroy.
 */
using Android;
using Android.Animation;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Support.V4.Widget;
using Android.Support.V7.Widget;
using Android.Text;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using Java.Lang;
using Java.Util;
using PrivaRel.Core;
using PrivaRel.Core.Models;
using PrivaRel.Core.ViewModels;
using PrivaRel.Core.ViewModels.FaXian;
using PrivaRel.Droid.Controls;
using PrivaRel.Droid.Services;
using PrivaRel.Droid.Tools;
using MvvmCross.Binding.Droid.BindingContext;
using MvvmCross.Core.Platform;
using MvvmCross.Core.ViewModels;
using MvvmCross.Platform;
using Org.Json;
using Cynovio.MvvmCross.Droid.Views;
using Cynovio.MvvmCross.Droid.Views.RecycleView;
using Cynovio.YanZhi.AppModel;
using System;
using MediaController = PrivaRel.Droid.Controls.MediaController;

namespace PrivaRel.Droid.Views.FaXian
{
    [Activity(Label = "VideoView", WindowSoftInputMode = SoftInput.AdjustResize)]
    public class VideoView : BaseActivity<VideoViewModel>
    {
        PLVideoTextureView videoView;
        FrameLayout videoLayout;

        /// <summary>
        /// Replay panel, made visible only when playback completes with at least one item in
        /// HersMore.
        /// </summary>
        View complatePanel;
        MediaController mediaController;

        MvxHeaderFooterRecyclerView recyclerView;
        View HeaderView;

        View titleBar;
        View replyPanel;

        XEditText editSend;

        /// <summary>
        /// Screen size in pixels, read once in OnCreate; the width also serves as the unscrolled
        /// video height.
        /// </summary>
        int screenWith;
        int screenHeight;

        /// <summary>
        /// True while rotated to fullscreen; RotationVideoView toggles it, and scroll resizing is
        /// skipped while it is set.
        /// </summary>
        bool fullScreen;

        /// <summary>
        /// Null until the player first reports a size, and treated as a square video until then.
        /// </summary>
        Size videoSize;

        bool keyBoardShow;

        /// <summary>
        /// The frame's portrait layout, saved on entering fullscreen and restored on leaving it.
        /// </summary>
        ViewGroup.LayoutParams lastLayoutParams;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            this.isDispatchTouchByBase = false;
            SetContentNoHeader(Resource.Layout.activity_video);

            editSend = FindViewById<XEditText>(Resource.Id.xedit_video_input_message);
            editSend.SetOnKeyListener(new MyEditKeyListener(this));

            var report = new ReportView(this, BindingContext, ViewModel.ShareViewModel.ReportViewModel);
            videoView = FindViewById<PLVideoTextureView>(Resource.Id.activity_video_VideoView);
            this.FindViewById(Resource.Id.activity_video_hupin).Click += RotationVideoView;
            recyclerView = FindViewById<MvxHeaderFooterRecyclerView>(Resource.Id.videoview_list);
            videoLayout = FindViewById<FrameLayout>(Resource.Id.activity_video_layout);
            titleBar = FindViewById(Resource.Id.activity_video_header);
            replyPanel = FindViewById(Resource.Id.activity_video_bottom);
            LoadingView loadingView = FindViewById<LoadingView>(Resource.Id.activity_video_loadingView);
            mediaController = FindViewById<MediaController>(Resource.Id.media_controller);
            complatePanel = FindViewById(Resource.Id.activity_video_replay_panel);

            // Attaching a handler makes the panel clickable, so taps on it are consumed instead of
            // reaching views behind it.
            complatePanel.Click += (s, e) => { };
            complatePanel.FindViewById(Resource.Id.activity_video_replay_panel_button).Click += (s, e) =>
            {
                videoView.Start();
                complatePanel.Visibility = ViewStates.Gone;
            };
            // Both links share one handler, which tells them apart by view Id.
            complatePanel.FindViewById(Resource.Id.activity_video_hot_panel_textView1).Click += hersMore_Click;
            complatePanel.FindViewById(Resource.Id.activity_video_hot_panel_textView2).Click += hersMore_Click;

            HeaderView = recyclerView.GetHeaderView();

            screenWith = (int)Utils.DisplayPxWidth();
            screenHeight = (int)Utils.DisplayPxHeight();

            recyclerView.OnScrolledEvent += RecyclerView_OnScrolledEvent;

            videoView.SetMediaController(mediaController);
            videoView.SetBufferingIndicator(loadingView);
            videoView.OnVideoCompletion += VideoView_OnVideoCompletion;
            videoView.OnVideoSizeChanged += VideoView_OnVideoSizeChanged;

            var sharePanelDialog = new SharePanelDialog(this, BindingContext);

            sharePanelDialog.SetViewModel(ViewModel.ShareViewModel);

            // The frame starts square: its height equals the screen width.
            videoLayout.LayoutParameters.Height = screenWith;


            // Replying is offered only for comments the user did not write. Clearing replyAuthor
            // makes the next Enter run SubmitCommentToCommentCommand instead of
            // SubmitCommentCommand.
            ViewModel.PopReplyCommentKeyBoard = new Action<CommentItemModel>((item) =>
                {
                    if (!item.IsSelf)
                    {
                        editSend.Focusable = true;
                        editSend.FocusableInTouchMode = true;
                        editSend.RequestFocus();

                        editSend.Hint = "回复 " + item.Author.NickName + ":";
                        replyAuthor = false;

                        ((InputMethodManager)editSend.Context.GetSystemService(Context.InputMethodService)).ShowSoftInput(editSend, 0);
                    }
                });
        }

        private void VideoView_OnVideoSizeChanged(object sender, PLVideoTextureView.VideoSizeChangedEventArges e)
        {
            videoSize = new Size(e.Width, e.Height);
        }

        /// <summary>
        /// True means Enter submits a top-level comment; false means it submits a reply to the
        /// chosen comment.
        /// </summary>
        bool replyAuthor = true;
        private void RotationVideoView(object sender, EventArgs e)
        {
            // The frame is given swapped screen dimensions and rotated 90 degrees about (width/2,
            // width/2). On a 1080x1920 screen it becomes 1920 wide and 1080 tall with its pivot at
            // (540,540), and after turning it covers x 0 to 1080 and y 0 to 1920, the whole
            // portrait screen.
            if (!fullScreen)
            {
                Window.SetFlags(WindowManagerFlags.Fullscreen, WindowManagerFlags.Fullscreen);
                titleBar.Visibility = ViewStates.Gone;
                replyPanel.Visibility = ViewStates.Gone;

                lastLayoutParams = videoLayout.LayoutParameters;

                videoLayout.PivotX = screenWith / 2;
                videoLayout.PivotY = screenWith / 2;
                FrameLayout.LayoutParams layoutParams = new FrameLayout.LayoutParams((int)Utils.DisplayPxHeight(), (int)Utils.DisplayPxWidth());
                videoLayout.LayoutParameters = layoutParams;
                FrameLayout.LayoutParams layoutParams2 = new FrameLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent);
                layoutParams2.Gravity = GravityFlags.Center;
                videoView.LayoutParameters = layoutParams2;
                ObjectAnimator.OfFloat(videoLayout, "rotation", 0f, 90f).SetDuration(200).Start();
            }
            else
            {
                // Restores the saved layout and turns the frame back from 90 to 0 degrees about
                // the same pivot.
                Window.ClearFlags(WindowManagerFlags.Fullscreen);
                titleBar.Visibility = ViewStates.Visible;
                replyPanel.Visibility = ViewStates.Visible;

                videoLayout.PivotX = screenWith / 2;
                videoLayout.PivotY = screenWith / 2;
                videoLayout.LayoutParameters = lastLayoutParams;
                FrameLayout.LayoutParams layoutParams = new FrameLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent);
                layoutParams.Gravity = GravityFlags.Center;
                videoView.LayoutParameters = layoutParams;
                ObjectAnimator.OfFloat(videoLayout, "rotation", 90f, 0f).SetDuration(200).Start();
            }
            fullScreen = !fullScreen;
        }


        private void hersMore_Click(object sender, EventArgs e)
        {
            var view = sender as View;
            // The first link opens item 0 of HersMore and the second opens item 1.
            if ((sender as View).Id == Resource.Id.activity_video_hot_panel_textView1)
            {
                ViewModel.HersMoreCommand.Execute(ViewModel.HersMore.Value[0].ID);
            }

            if (view.Id == Resource.Id.activity_video_hot_panel_textView2)
            {
                ViewModel.HersMoreCommand.Execute(ViewModel.HersMore.Value[1].ID);
            }
        }

        private void VideoView_OnVideoCompletion(object sender, EventArgs e)
        {
            // The panel appears only when there is at least one item, and the split line between
            // the two links is hidden when there is exactly one.
            if (ViewModel.HersMore.Value != null && ViewModel.HersMore.Value.Count > 0)
            {
                complatePanel.Visibility = ViewStates.Visible;
                if (ViewModel.HersMore.Value.Count == 1)
                {
                    complatePanel.FindViewById(Resource.Id.activity_video_hot_panel_splitLine).Visibility = ViewStates.Gone;
                }
                else
                {
                    complatePanel.FindViewById(Resource.Id.activity_video_hot_panel_splitLine).Visibility = ViewStates.Visible;
                }
            }
        }

        protected override void OnResume()
        {
            base.OnResume();
            videoView.Start();
        }

        protected override void OnPause()
        {
            base.OnPause();
            videoView.Pause();
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();
            videoView.StopPlayback();
        }

        private void RecyclerView_OnScrolledEvent(object sender, MvxHeaderFooterRecyclerView.OnScrolledEventArgs e)
        {
            if (!fullScreen)
            {
                // HeaderView.Top becomes negative as the header scrolls up, so the video height
                // shrinks by half the scrolled distance.
                var scroll = HeaderView.Top;
                var metrics = screenWith / (screenHeight * 1.0);
                var videoHeight = screenWith + scroll / 2;
                // Lower bound is width²/height. On a 1080x1920 screen the ratio is 0.5625 and the
                // bound is 607.5: a top of -400 gives 880, while a top of -1200 gives 480, which
                // is clamped to 607.
                if (videoHeight <= metrics * screenWith)
                {
                    videoHeight = (int)(metrics * screenWith);
                }

                FrameLayout.LayoutParams layout = null;
                // A non-square video fills the screen width; a square or not-yet-sized video
                // becomes a square of the current height. The outer frame always spans the full
                // width.
                if (videoSize != null && videoSize.Width != videoSize.Height)
                {
                    layout = new FrameLayout.LayoutParams(screenWith, videoHeight);
                }
                else
                {
                    layout = new FrameLayout.LayoutParams(videoHeight, videoHeight);
                }
                FrameLayout.LayoutParams layout2 = new FrameLayout.LayoutParams((int)Utils.DisplayPxWidth(), videoHeight);
                layout.Gravity = GravityFlags.Center;
                videoView.LayoutParameters = layout;
                videoLayout.LayoutParameters = layout2;
            }
        }

        public override void OnBackPressed()
        {
            // Back is routed to the header's left-button command instead of the default back
            // behaviour.
            ViewModel.Header.LeftButton.ClickCommand?.Execute();
        }

        public class MyEditKeyListener : Java.Lang.Object, View.IOnKeyListener
        {
            VideoView parent;
            public MyEditKeyListener(VideoView p)
            {
                parent = p;
            }

            public bool OnKey(View v, [GeneratedEnum] Keycode keyCode, KeyEvent e)
            {
                // Reacts only to the key-down of Enter; every other key event returns false and is
                // handled normally.
                if (keyCode == Keycode.Enter && e.Action == KeyEventActions.Down)
                {
                    if (parent.replyAuthor)
                    {
                        parent.ViewModel.SubmitCommentCommand?.Execute();
                    }
                    else
                    {
                        parent.ViewModel.SubmitCommentToCommentCommand?.Execute();
                    }
                    var linearLayoutManager = parent.recyclerView.GetLayoutManager() as LinearLayoutManager;
                    // Scrolls so that item 1 sits one screen width from the top, the same as the
                    // unscrolled video height.
                    linearLayoutManager.ScrollToPositionWithOffset(1, (int)Utils.DisplayPxWidth());

                    // Returns to top-level comment mode and restores the default hint after each
                    // submit.
                    parent.replyAuthor = true;
                    parent.editSend.Hint = parent.Resources.GetString(Resource.String.activity_video_reply_hint);

                    AutoShowHindInput(parent.editSend, parent);
                    parent.keyBoardShow = false;
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Width and height in pixels of the decoded video, as reported by the player.
        /// </summary>
        public class Size
        {
            public Size(int w, int h)
            {
                Width = w;
                Height = h;
            }
            public int Height { get; set; }
            public int Width { get; set; }
        }
    }
}
