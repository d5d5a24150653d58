/*
 * Plays one video on this SurfaceView through a PLMediaPlayer that the view creates and owns. Init
 * fixes the player options (a 10-second frame timeout, non-live mode, software decoding, no
 * automatic start) and takes audio focus, and the holder callback records the surface size.
 * Prepare builds and wires the player once and starts asynchronous preparation. The prepared
 * listener then starts playback, the info listener toggles an optional loading view, and the size
 * listener resizes this view to fit the recorded surface. ReleaseWithoutStop only detaches the
 * display, while Release stops and drops the player so the next Prepare builds a fresh one.
 */
using System;
using System.Linq;
using Android.Content;
using Android.Views;
using Android.Util;
using Com.Pili.Pldroid.Player;
using Android.Media;
using Android.Net;
using Java.IO;
using Android.Graphics;
using Com.Pili.Pldroid.Player.Widget;
using Android.Runtime;

namespace PrivaRel.Droid.Controls
{
    public class PLSurfaceView : SurfaceView
    {
        /// <summary>
        /// Built once in Init and handed to every player that Prepare creates, so changes here
        /// apply only to players built afterwards.
        /// </summary>
        private AVOptions mAVOptions;
        private PLMediaPlayer mMediaPlayer;
        private View mLoadingView;
        /// <summary>
        /// Surface size in pixels, written by SurfaceChanged and used by the video-size listener as
        /// the box the video is fitted into.
        /// </summary>
        private int mSurfaceWidth;
        private int mSurfaceHeight;
        public PLSurfaceView(Context context) : this(context, null) { }


        public PLSurfaceView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            Init();
        }

        private void Init()
        {
            Holder.AddCallback(new MCallBack(this));
            mAVOptions = new AVOptions();
            // 10 seconds becomes 10000 milliseconds for the option.
            mAVOptions.SetInteger("get-av-frame-timeout", (int)TimeSpan.FromSeconds(10).TotalMilliseconds);
            mAVOptions.SetInteger("live-streaming", 0);
            mAVOptions.SetInteger("mediacodec", 0);
            // With automatic start off, playback begins only when MOnPreparedListener calls Start.
            mAVOptions.SetInteger("start-on-prepared", 0);
            var audioManager = Context.GetSystemService(Context.AudioService) as AudioManager;
            // A null listener means focus-change notifications are not received; the focus is
            // requested for the music stream as a lasting gain.
            audioManager.RequestAudioFocus(null, Stream.Music, AudioFocus.Gain);
        }

        /// <summary>
        /// Of the three surface callbacks, only SurfaceChanged does any work, copying the new size
        /// into the parent's fields.
        /// </summary>
        private class MCallBack : Java.Lang.Object, ISurfaceHolderCallback
        {
            PLSurfaceView parent;
            public MCallBack(PLSurfaceView p)
            {
                parent = p;
            }
            public void SurfaceChanged(ISurfaceHolder holder, [GeneratedEnum] Format format, int width, int height)
            {
                parent.mSurfaceWidth = width;
                parent.mSurfaceHeight = height;
            }

            public void SurfaceCreated(ISurfaceHolder holder)
            {
            }

            public void SurfaceDestroyed(ISurfaceHolder holder)
            {
            }
        }

        public void SetLoadingView(View view)
        {
            mLoadingView = view;
        }

        /// <summary>
        /// The path is parsed as an Android Uri, so it may be a network URL or any scheme the
        /// player accepts.
        /// </summary>
        public void Prepare(string mVideoPath)
        {
            //设置 视频地址
            if (mMediaPlayer != null)
            {
                // Once a player exists the path argument is ignored and only the current holder is
                // reattached, for example after ReleaseWithoutStop detached it.
                mMediaPlayer.SetDisplay(Holder);
                return;
            }

            try
            {
                mMediaPlayer = new PLMediaPlayer(mAVOptions);

                mMediaPlayer.SetOnPreparedListener(new MOnPreparedListener(this));

                mMediaPlayer.SetOnVideoSizeChangedListener(new MOnVideoSizeChangedListener(this));

            

                mMediaPlayer.SetOnCompletionListener(new MOnCompletionListener());


                mMediaPlayer.SetOnErrorListener(new MOnErrorListener());

                mMediaPlayer.SetOnInfoListener(new MOnInfoListener(this));

                mMediaPlayer.SetOnBufferingUpdateListener(new MOnBufferingUpdateListener());


                var mUri = Android.Net.Uri.Parse(mVideoPath);
                mMediaPlayer.SetDataSource(Context, mUri);
                mMediaPlayer.SetDisplay(Holder);
                // Returns at once; preparation finishes in the background and MOnPreparedListener
                // starts playback.
                mMediaPlayer.PrepareAsync();
            }
            catch (Java.Lang.IllegalArgumentException e)
            {
                e.PrintStackTrace();
            }
            catch (Java.Lang.IllegalStateException e)
            {
                e.PrintStackTrace();
            }
            catch (Java.IO.IOException e)
            {
                e.PrintStackTrace();
            }
        }

        private class MOnPreparedListener : Java.Lang.Object, PLMediaPlayer.IOnPreparedListener
        {
            PLSurfaceView parent;
            public MOnPreparedListener(PLSurfaceView p)
            {
                parent = p;
            }

            public void OnPrepared(PLMediaPlayer p0)
            {
                // The null check covers a Release that cleared the field before the prepared
                // callback arrived.
                parent.mMediaPlayer?.Start();
            }
        }


        private class MOnInfoListener : Java.Lang.Object, PLMediaPlayer.IOnInfoListener
        {
            PLSurfaceView parent;
            public MOnInfoListener(PLSurfaceView p)
            {
                parent = p;
            }

            /// <summary>
            /// Shows the loading view when buffering starts and hides it when buffering ends or the
            /// first frame renders; with no loading view set it only logs, and it returns true for
            /// every code.
            /// </summary>
            public bool OnInfo(PLMediaPlayer mp, int what, int extra)
            {
                Log.Debug("PLVideoView", "OnInfo:" + what + "," + extra);
                if (parent.mLoadingView != null)
                {
                    switch (what)
                    {
                        case (int)MediaInfo.BufferingStart:
                            parent.mLoadingView.Visibility = ViewStates.Visible;
                            break;
                        case (int)MediaInfo.BufferingEnd:
                        case (int)MediaInfo.VideoRenderingStart:
                            parent.mLoadingView.Visibility = ViewStates.Gone;
                            break;
                    }
                }
                return true;
            }
        }

        private class MOnErrorListener : Java.Lang.Object, PLMediaPlayer.IOnErrorListener
        {
            public string errorInfo = "";
            /// <summary>
            /// Maps the player's error code to a message that is stored in errorInfo and logged;
            /// unlisted codes become the unknown message, and true is returned in every case.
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
            public void OnCompletion(PLMediaPlayer p0)
            {
            }
        }

        private class MOnBufferingUpdateListener : Java.Lang.Object, PLMediaPlayer.IOnBufferingUpdateListener
        {
            public void OnBufferingUpdate(PLMediaPlayer p0, int p1)
            {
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
            /// <summary>
            /// Both sides are divided by the larger of the two video-to-surface ratios, which keeps
            /// the aspect ratio and makes one side match the surface. For a 1920x1080 video on a
            /// 1080x1920 surface, scaleX is 1.778 and scaleY is 0.5625, so the factor is 1.778 and
            /// the view becomes 1080 by ceil(607.5) = 608. A smaller 640x360 video gives the same
            /// result, because a factor below 1 scales it up.
            /// </summary>
            public void OnVideoSizeChanged(PLMediaPlayer mp, int width, int height)
            {
                if (width == 0 || height == 0)
                    return;
                var scaleX = width / (float)parent.mSurfaceWidth;
                var scaleY = height / (float)parent.mSurfaceHeight;
                var factor = Java.Lang.Math.Max(scaleX, scaleY);
                width = (int)Java.Lang.Math.Ceil(width / factor);
                height = (int)Java.Lang.Math.Ceil(height / factor);
                // The FrameLayout parameters with center gravity place the fitted view in the
                // middle of a FrameLayout parent.
                var lParams = new Android.Widget.FrameLayout.LayoutParams(width, height);
                lParams.Gravity = GravityFlags.Center;
                parent.LayoutParameters = lParams;
            }
            PLSurfaceView parent;
            public MOnVideoSizeChangedListener(PLSurfaceView p)
            {
                this.parent = p;
            }
        }

        /// <summary>
        /// Keeps the player and its position; a later Prepare call reattaches the display to the
        /// holder.
        /// </summary>
        public void ReleaseWithoutStop()
        {
            if (mMediaPlayer != null)
            {
                mMediaPlayer.SetDisplay(null);

            }
        }

        /// <summary>
        /// Clearing the field after releasing makes the next Prepare build and wire a new player.
        /// </summary>
        public void Release()
        {
            if (mMediaPlayer != null)
            {
                mMediaPlayer.Stop();
                mMediaPlayer.Release();
                mMediaPlayer = null;
            }
        }

    }
}
