// Stand-in for the PLDroidPlayer binding (Com.Pili.Pldroid.Player, .Widget): media player, options, media
// controller interfaces and the texture video view.
// Types and members only; every member returns its default.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Com.Pili.Pldroid.Player
{
	public class AVOptions : Java.Lang.Object
	{
		public AVOptions () {}
		public void SetInteger (string key, int value) {}
	}

	/// <summary>
	/// Every method of this stub player is empty, so nothing plays and no listener is ever called.
	/// PLDroidPlayer calls OnPrepared after PrepareAsync completes and calls the other listeners as
	/// playback proceeds.
	/// </summary>
	public class PLMediaPlayer : Java.Lang.Object
	{
		public PLMediaPlayer (AVOptions options) {}
		public void SetDisplay (ISurfaceHolder holder) {}
		public void SetDataSource (Context context, Android.Net.Uri uri) {}
		public void PrepareAsync () {}
		public void Start () {}
		public void Stop () {}
		public void Release () {}
		public void SetOnPreparedListener (IOnPreparedListener listener) {}
		public void SetOnVideoSizeChangedListener (IOnVideoSizeChangedListener listener) {}
		public void SetOnCompletionListener (IOnCompletionListener listener) {}
		public void SetOnErrorListener (IOnErrorListener listener) {}
		public void SetOnInfoListener (IOnInfoListener listener) {}
		public void SetOnBufferingUpdateListener (IOnBufferingUpdateListener listener) {}

		public interface IOnPreparedListener { void OnPrepared (PLMediaPlayer p0); }
		public interface IOnInfoListener { bool OnInfo (PLMediaPlayer p0, int p1, int p2); }
		public interface IOnErrorListener { bool OnError (PLMediaPlayer p0, int p1); }
		public interface IOnCompletionListener { void OnCompletion (PLMediaPlayer p0); }
		public interface IOnBufferingUpdateListener { void OnBufferingUpdate (PLMediaPlayer p0, int p1); }
		public interface IOnSeekCompleteListener { void OnSeekComplete (PLMediaPlayer p0); }
		public interface IOnVideoSizeChangedListener { void OnVideoSizeChanged (PLMediaPlayer p0, int p1, int p2); }
	}

	public interface IMediaControllerMediaPlayerControl
	{
		bool CanPause ();
		long CurrentPosition { get; }
		long Duration { get; }
		int BufferPercentage { get; }
		bool IsPlaying { get; }
		void Pause ();
		void Start ();
		void SeekTo (long pos);
	}

	public interface IMediaController
	{
		void Hide ();
		bool IsShowing { get; }
		void SetAnchorView (View view);
		void SetEnabled (bool enabled);
		void SetMediaPlayer (IMediaControllerMediaPlayerControl player);
		void Show ();
		void Show (int timeout);
	}
}

namespace Com.Pili.Pldroid.Player.Widget
{
	public class PLVideoTextureView : Android.Widget.FrameLayout
	{
		public PLVideoTextureView (Context p0) : base (p0) {}
		public PLVideoTextureView (Context p0, IAttributeSet p1) : base (p0, p1) {}
		public PLVideoTextureView (Context p0, IAttributeSet p1, int p2) : base (p0, p1, p2) {}
		/// <summary>
		/// The fourth argument is not passed on here, and base receives only three. FrameLayout's
		/// four-argument constructor takes it as the default style resource.
		/// </summary>
		public PLVideoTextureView (Context p0, IAttributeSet p1, int p2, int p3) : base (p0, p1, p2) {}
		protected PLVideoTextureView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		public virtual void SetBufferingIndicator (View p0) {}
		public virtual void Start () {}
		public void Pause () {}
		public void StopPlayback () {}
		public void SetMediaController (IMediaController mediaController) {}
		public void SetAVOptions (AVOptions options) {}
		public void SetVideoPath (string path) {}
		public void SetOnInfoListener (PLMediaPlayer.IOnInfoListener listener) {}
		public void SetOnVideoSizeChangedListener (PLMediaPlayer.IOnVideoSizeChangedListener listener) {}
		public void SetOnBufferingUpdateListener (PLMediaPlayer.IOnBufferingUpdateListener listener) {}
		public void SetOnCompletionListener (PLMediaPlayer.IOnCompletionListener listener) {}
		public void SetOnSeekCompleteListener (PLMediaPlayer.IOnSeekCompleteListener listener) {}
		public void SetOnErrorListener (PLMediaPlayer.IOnErrorListener listener) {}
	}
}
