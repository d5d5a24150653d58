/*
 * Extends the library's texture-based video view so that setting VideoUrl configures and starts
 * playback, optionally holding it behind a Wi-Fi prompt. The URL setter builds the options (live
 * settings chosen from the URL's form) and installs cached listeners. It then either plays the URL
 * or shows the prompt view. The prompt's play button records acceptance and plays, and buffering
 * updates recheck the network and stop playback off Wi-Fi unless acceptance was given. Completion
 * shows the replay view and raises OnVideoCompletion, and size changes are raised as
 * OnVideoSizeChanged. The replay, prompt and buffering views are read when the URL is set, so they
 * need to be supplied first.
 */
using System;
using Android.Media;
using Android.Views;
using Android.Util;
using Android.Content;
using Java.IO;
using Java.Util;
using Android.Net;
using Com.Pili.Pldroid.Player;
using Com.Pili.Pldroid.Player.Widget;
using Android.Runtime;

namespace PrivaRel.Droid.Controls
{
    public class PLVideoTextureView : Com.Pili.Pldroid.Player.Widget.PLVideoTextureView
    {
        /// <summary>
        /// Carries the width and height exactly as the player reports them, without any fitting.
        /// </summary>
        public class VideoSizeChangedEventArges : EventArgs
        {
            public VideoSizeChangedEventArges(int width, int height)
            {
                this.Width = width;
                this.Height = height;
            }
            public int Width { get; set; }
            public int Height { get; set; }
        }
        public event EventHandler OnVideoCompletion;
        public event EventHandler<VideoSizeChangedEventArges> OnVideoSizeChanged;

        /// <summary>
        /// Passed as the mediacodec option; 0, the only value assigned here, selects software
        /// decoding.
        /// </summary>
        private int mIsHwCodecEnabled = 0;
        private View ReplayView, WifiView, BufferingIndicator;
        private string videoUrl;
        /// <summary>
        /// Set to true by the prompt's play button and not reset anywhere here, so acceptance lasts
        /// for the view's lifetime, including later URLs.
        /// </summary>
        private bool nonWifiAccepted = false;
        /// <summary>
        /// Listener instances are created on the first URL and reused by every later one.
        /// </summary>
        private Com.Pili.Pldroid.Player.PLMediaPlayer.IOnInfoListener onInfoListener;
        private Com.Pili.Pldroid.Player.PLMediaPlayer.IOnErrorListener onErrorListener;
        private Com.Pili.Pldroid.Player.PLMediaPlayer.IOnCompletionListener onCompletionListener;
        private Com.Pili.Pldroid.Player.PLMediaPlayer.IOnBufferingUpdateListener pnBufferingUpdateListener;
        private Com.Pili.Pldroid.Player.PLMediaPlayer.IOnSeekCompleteListener onSeekCompleteListener;
        private Com.Pili.Pldroid.Player.PLMediaPlayer.IOnVideoSizeChangedListener onVideoSizeChangedListener;

        public string VideoUrl
        {
            get { return videoUrl; }
            // Each assignment, even of the same value, reruns the whole setup and may restart
            // playback.
            set
            {
                videoUrl = value;
                OnVideoUrlChanged();
            }
        }
        public PLVideoTextureView(Context p0) : base(p0)
        {
        }

        public PLVideoTextureView(Context p0, IAttributeSet p1) : base(p0, p1)
        {
        }

        public PLVideoTextureView(Context p0, IAttributeSet p1, int p2) : base(p0, p1, p2)
        {
        }

        public PLVideoTextureView(Context p0, IAttributeSet p1, int p2, int p3) : base(p0, p1, p2, p3)
        {
        }

        /// <summary>
        /// Used by the Xamarin runtime when it wraps an existing Java instance of this view.
        /// </summary>
        protected PLVideoTextureView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        private void OnVideoUrlChanged()
        {
            if (string.IsNullOrEmpty(videoUrl))
                return;
            InitAVOptions();
            InitListener();
            // Without a prompt view the URL plays on any network. With one, both a mobile network
            // (1) and no network (-1) show the prompt instead. In that branch BufferingIndicator
            // must already be set, because it is used without a null check.
            if (CheckInWifi() == 0 || WifiView == null)
            {
                SetVideoPath(videoUrl);
            }
            else
            {
                WifiView.Visibility = ViewStates.Visible;
                BufferingIndicator.Visibility = ViewStates.Gone;
            }
        }
        /// <summary>
        /// Returns 0 for Wi-Fi, 1 for any other active network and -1 when there is no active
        /// network.
        /// </summary>
        private int CheckInWifi()
        {
            var manager = Context.GetSystemService(Context.ConnectivityService) as ConnectivityManager;
            var info = manager.ActiveNetworkInfo;
            if (info == null)
                return -1;
            if (info.Type == ConnectivityType.Wifi)
                return 0;
            else
                return 1;
        }
        private void InitAVOptions()
        {
            AVOptions options = new AVOptions();
            // the unit of timeout is ms
            if (IsLiveStreaming(videoUrl))
            {
                options.SetInteger("get-av-frame-timeout", (int)TimeSpan.FromSeconds(10).TotalMilliseconds);
                // Some optimization with buffering mechanism when be set to 1
                options.SetInteger("live-streaming", 1);
            }
            // 1 -> hw codec enable, 0 -> disable [recommended]
            options.SetInteger("mediacodec", mIsHwCodecEnabled);
            // whether start play automatically after prepared, default value is 1
            options.SetInteger("start-on-prepared", 1);
            // A new options object is built on each URL change, so live settings from an earlier
            // URL do not carry over to a non-live one.
            SetAVOptions(options);
        }

        private void InitListener()
        {
            if (onInfoListener == null)
                onInfoListener = new MOnInfoListener();
            if (onErrorListener == null)
                onErrorListener = new MOnErrorListener();
            if (onCompletionListener == null)
                onCompletionListener = new MOnCompletionListener(this);
            if (pnBufferingUpdateListener == null)
                pnBufferingUpdateListener = new MOnBufferingUpdateListener(this);
            if (onSeekCompleteListener == null)
                onSeekCompleteListener = new MOnSeekCompleteListener();
            if (onVideoSizeChangedListener == null)
                onVideoSizeChangedListener = new MOnVideoSizeChangedListener(this);

            SetOnInfoListener(onInfoListener);
            SetOnVideoSizeChangedListener(onVideoSizeChangedListener);
            SetOnBufferingUpdateListener(pnBufferingUpdateListener);
            SetOnCompletionListener(onCompletionListener);
            SetOnSeekCompleteListener(onSeekCompleteListener);
            SetOnErrorListener(onErrorListener);
        }

        private bool IsLiveStreaming(string url)
        {
            if (url.StartsWith("rtmp://"))
                return true;
            if (url.StartsWith("http") && url.EndsWith(".m3u8"))
                return true;
            if (url.StartsWith("http") && url.EndsWith(".flv"))
                return true;
            return false;
        }

        /// <summary>
        /// Hides the view at once and adds a click handler that restarts playback. Each call adds
        /// another handler, so repeated calls with the same view run Start more than once per
        /// click.
        /// </summary>
        public void SetReplayView(View view)
        {
            ReplayView = view;
            if (ReplayView != null)
            {
                ReplayView.Visibility = ViewStates.Gone;
                ReplayView.Click += (s, e) =>
                {
                    Start();
                    ReplayView.Visibility = ViewStates.Gone;
                };
            }
        }
        /// <summary>
        /// playBtn is the id of a child of the prompt view. Its click records acceptance, swaps the
        /// prompt for the buffering indicator and plays the current URL, so BufferingIndicator must
        /// be set before the click.
        /// </summary>
        public void SetNotWifiView(View view, int playBtn)
        {
            WifiView = view;
            if (view != null)
            {
                view.FindViewById(playBtn).Click += (s, e) =>
                {
                    nonWifiAccepted = true;
                    WifiView.Visibility = ViewStates.Gone;
                    BufferingIndicator.Visibility = ViewStates.Visible;
                    SetVideoPath(videoUrl);
                };
            }
        }
        /// <summary>
        /// Keeps its own reference so the Wi-Fi logic can show or hide the indicator, while the
        /// base class still manages it as usual.
        /// </summary>
        public override void SetBufferingIndicator(View p0)
        {
            BufferingIndicator = p0;
            base.SetBufferingIndicator(p0);
        }

        public override void Start()
        {
            // The replay view is hidden after the base start, so a manual Start clears the prompt
            // that completion showed.
            base.Start();
            if (ReplayView != null)
                ReplayView.Visibility = ViewStates.Gone;
        }

        private class MOnInfoListener : Java.Lang.Object, Com.Pili.Pldroid.Player.PLMediaPlayer.IOnInfoListener
        {
            /// <summary>
            /// Only logs the info code and its extra value.
            /// </summary>
            public bool OnInfo(PLMediaPlayer p0, int p1, int p2)
            {
                Log.Debug("PLVideoView", "OnInfo:" + p1 + "," + p2);

                return false;
            }
        }

        private class MOnErrorListener : Java.Lang.Object, PLMediaPlayer.IOnErrorListener
        {
            public string errorInfo = "";
            /// <summary>
            /// Same code-to-message mapping as the surface view's error listener: the result is
            /// logged and kept in errorInfo, and true is returned for every code.
            /// </summary>
            public bool OnError(PLMediaPlayer plMediaPlayer, int errorCode)
            {
                switch (errorCode)
                {
                    case -2:
                        errorInfo = "Invalid URL !";
                        break;
                    case -5:
                        errorInfo = "Network IO Error !";
                        break;
                    case -875574520:
                        errorInfo = "404 resource not found !";
                        break;
                    case -111:
                        errorInfo = "Connection refused !";
                        break;
                    case -110:
                        errorInfo = "Connection timeout !";
                        break;
                    case -541478725:
                        errorInfo = "Empty playlist !";
                        break;
                    case -11:
                        errorInfo = "Stream disconnected !";
                        break;
                    default:
                        errorInfo = "unknown error !";
                        break;
                }
                Log.Error("PLVideoView", "ErrorCode = " + errorCode + "ErrorInfo=" + errorInfo);

                return true;
            }
        }

        private class MOnCompletionListener : Java.Lang.Object, PLMediaPlayer.IOnCompletionListener
        {
            PLVideoTextureView parent;
            public MOnCompletionListener(PLVideoTextureView p)
            {
                parent = p;
            }
            /// <summary>
            /// Shows the replay view first, then raises OnVideoCompletion with this view as the
            /// sender.
            /// </summary>
            public void OnCompletion(PLMediaPlayer p0)
            {
                if (parent.ReplayView != null)
                {
                    parent.ReplayView.Visibility = ViewStates.Visible;
                }
                if (parent.OnVideoCompletion != null)
                    parent.OnVideoCompletion(parent, new EventArgs());
            }
        }

        private class MOnBufferingUpdateListener : Java.Lang.Object, PLMediaPlayer.IOnBufferingUpdateListener
        {
            PLVideoTextureView parent;
            public MOnBufferingUpdateListener(PLVideoTextureView p)
            {
                parent = p;
            }
            /// <summary>
            /// The network is checked on every buffering update. If it is no longer Wi-Fi, a
            /// prompt view exists and playback off Wi-Fi was not accepted, playback stops and the
            /// prompt is shown again.
            /// </summary>
            public void OnBufferingUpdate(PLMediaPlayer p0, int p1)
            {
                if (parent.CheckInWifi() != 0 && parent.WifiView != null && !parent.nonWifiAccepted)
                {
                    // Playback is stopped instead of paused; the prompt's play button later calls
                    // SetVideoPath again to resume.
                    parent.StopPlayback();
                    parent.WifiView.Visibility = ViewStates.Visible;
                }
            }
        }

        private class MOnSeekCompleteListener : Java.Lang.Object, PLMediaPlayer.IOnSeekCompleteListener
        {
            public void OnSeekComplete(PLMediaPlayer p0)
            {
            }
        }
        private class MOnVideoSizeChangedListener : Java.Lang.Object, PLMediaPlayer.IOnVideoSizeChangedListener
        {
            PLVideoTextureView parent;
            float mSurfaceWidth;
            float mSurfaceHeight;
            public MOnVideoSizeChangedListener(PLVideoTextureView p)
            {
                parent = p;
            }
            /// <summary>
            /// Forwards the raw video size to subscribers and changes no layout itself.
            /// </summary>
            public void OnVideoSizeChanged(PLMediaPlayer mp, int width, int height)
            {
                if (parent.OnVideoSizeChanged != null)
                    parent.OnVideoSizeChanged(parent, new VideoSizeChangedEventArges(width, height));
            }
        }
    }
}
