// Stand-in for Mono.Android's Android.Views namespace (View, ViewGroup, events, window, inflater).
// Types and members only; every member returns its default.
using System;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Util;

namespace Android.Views
{
	public class View : Java.Lang.Object
	{
		public View (Context context) {}
		public View (Context context, IAttributeSet attrs) {}
		public View (Context context, IAttributeSet attrs, int defStyleAttr) {}
		protected View (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public Context Context => null;
		public Android.Content.Res.Resources Resources => null;
		public IViewParent Parent => null;
		public int Id { get; set; }
		public Java.Lang.Object Tag { get; set; }
		public ViewStates Visibility { get; set; }
		public virtual bool Enabled { get; set; }
		public bool Selected { get; set; }
		public bool Clickable { get; set; }
		public bool LongClickable { get; set; }
		public bool Focusable { get; set; }
		public bool FocusableInTouchMode { get; set; }
		public ViewGroup.LayoutParams LayoutParameters { get; set; }
		public Android.Graphics.Drawables.Drawable Background { get; set; }
		public string ContentDescription { get; set; }
		public int Left => 0;
		public int Top => 0;
		public int Right => 0;
		public int Bottom => 0;
		public int Width => 0;
		public int Height => 0;
		public int MeasuredWidth => 0;
		public int MeasuredHeight => 0;
		public int PaddingLeft => 0;
		public int PaddingTop => 0;
		public int PaddingRight => 0;
		public int PaddingBottom => 0;
		public float TranslationX { get; set; }
		public float Alpha { get; set; }
		public float ScaleX { get; set; }
		public float ScaleY { get; set; }
		public float PivotX { get; set; }
		public float PivotY { get; set; }
		public OverScrollMode OverScrollMode { get; set; }
		public bool HorizontalScrollBarEnabled { get; set; }
		public StatusBarVisibility SystemUiVisibility { get; set; }
		public IBinder WindowToken => null;

		/// <summary>
		/// Handlers added here are dropped in this stub, so Click never fires, unlike the platform,
		/// which raises it when the view is clicked.
		/// </summary>
		public event EventHandler Click { add {} remove {} }
		public event EventHandler<LayoutChangeEventArgs> LayoutChange { add {} remove {} }

		public static View Inflate (Context context, int resource, ViewGroup root) => null;
		public View FindViewById (int id) => null;
		public T FindViewById<T> (int id) where T : View => null;
		public void SetBackgroundColor (Color color) {}
		public void SetBackgroundResource (int resid) {}
		public void SetPadding (int left, int top, int right, int bottom) {}
		public void SetMinimumWidth (int minWidth) {}
		public void SetMinimumHeight (int minHeight) {}
		public void SetWillNotDraw (bool willNotDraw) {}
		public void SetOnClickListener (IOnClickListener l) {}
		public void SetOnKeyListener (IOnKeyListener l) {}
		public bool RequestFocus () => false;
		public void RequestLayout () {}
		public void Invalidate () {}
		public void Measure (int widthMeasureSpec, int heightMeasureSpec) {}
		public void Layout (int l, int t, int r, int b) {}
		public void GetLocationInWindow (int[] location) {}
		public void GetLocationOnScreen (int[] location) {}
		public bool GetGlobalVisibleRect (Rect r) => false;
		public void StartAnimation (Android.Views.Animations.Animation animation) {}
		/// <summary>
		/// Returns null in this stub, so a chained call such as Animate().Alpha(0) throws
		/// NullReferenceException; the platform returns the view's animator.
		/// </summary>
		public ViewPropertyAnimator Animate () => null;
		protected void SetMeasuredDimension (int measuredWidth, int measuredHeight) {}

		public virtual bool OnTouchEvent (MotionEvent e) => false;
		public virtual bool OnTrackballEvent (MotionEvent e) => false;
		public virtual bool DispatchKeyEvent (KeyEvent e) => false;
		public virtual void Draw (Canvas canvas) {}
		protected virtual void OnDraw (Canvas canvas) {}
		protected virtual void DispatchDraw (Canvas canvas) {}
		protected virtual void OnMeasure (int widthMeasureSpec, int heightMeasureSpec) {}
		protected virtual void OnLayout (bool changed, int left, int top, int right, int bottom) {}
		protected virtual void OnScrollChanged (int l, int t, int oldl, int oldt) {}
		protected virtual void OnFinishInflate () {}

		public interface IOnClickListener { void OnClick (View v); }
		public interface IOnTouchListener { bool OnTouch (View v, MotionEvent e); }
		public interface IOnKeyListener { bool OnKey (View v, [GeneratedEnum] Keycode keyCode, KeyEvent e); }

		public class LayoutChangeEventArgs : EventArgs { }
		public class HoverEventArgs : EventArgs { public MotionEvent Event => null; }

		public static class MeasureSpec
		{
			/// <summary>
			/// Always 0 here, while the platform packs the mode into the top two bits and the size
			/// into the rest, so MakeMeasureSpec(100, Exactly) gives 1073741924.
			/// </summary>
			public static int MakeMeasureSpec (int size, MeasureSpecMode mode) => 0;
			/// <summary>
			/// Always 0 here, while the platform strips the mode bits, so GetSize(1073741924) gives
			/// 100.
			/// </summary>
			public static int GetSize (int measureSpec) => 0;
		}
	}

	public enum MeasureSpecMode { Unspecified = 0, Exactly = 1073741824 }
	public enum OverScrollMode { Never = 2 }
	[Flags] public enum StatusBarVisibility { }

	public interface IBinder { }

	public class ViewPropertyAnimator : Java.Lang.Object
	{
		public ViewPropertyAnimator SetDuration (long duration) => this;
		public ViewPropertyAnimator Alpha (float value) => this;
		public ViewPropertyAnimator ScaleX (float value) => this;
		public ViewPropertyAnimator ScaleY (float value) => this;
		public ViewPropertyAnimator TranslationX (float value) => this;
		public ViewPropertyAnimator WithEndAction (Java.Lang.IRunnable runnable) => this;
	}

	public class ViewGroup : View, IViewParent
	{
		public ViewGroup (Context context) : base (context) {}
		public ViewGroup (Context context, IAttributeSet attrs) : base (context, attrs) {}
		public ViewGroup (Context context, IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr) {}
		protected ViewGroup (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public int ChildCount => 0;
		public View GetChildAt (int index) => null;
		public int IndexOfChild (View child) => 0;
		public void AddView (View child) {}
		public void AddView (View child, LayoutParams @params) {}
		public void RemoveView (View view) {}
		public void RemoveAllViews () {}
		public View FindViewWithTag (Java.Lang.Object tag) => null;

		public virtual bool OnInterceptTouchEvent (MotionEvent ev) => false;
		protected virtual bool DrawChild (Canvas canvas, View child, long drawingTime) => false;

		public class LayoutParams : Java.Lang.Object
		{
			public const int MatchParent = -1;
			public const int WrapContent = -2;
			public LayoutParams (int width, int height) {}
			public int Width;
			public int Height;
		}

		public class MarginLayoutParams : LayoutParams
		{
			public MarginLayoutParams (int width, int height) : base (width, height) {}
			public int LeftMargin, TopMargin, RightMargin, BottomMargin;
		}
	}

	public interface IViewParent { void RequestLayout (); }

	public enum ViewStates { Visible = 0, Invisible = 4, Gone = 8 }

	[Flags]
	public enum GravityFlags { NoGravity = 0, CenterHorizontal = 1, Right = 5, CenterVertical = 16, Bottom = 80, Center = 17 }

	public sealed class MotionEvent : Java.Lang.Object
	{
		public MotionEventActions Action => 0;
		public float RawX => 0;
		public float RawY => 0;
		public float GetX () => 0;
		public float GetX (int pointerIndex) => 0;
		public float GetY () => 0;
		/// <summary>
		/// Returns null in this stub, while the platform returns a new event copied from the one
		/// passed in.
		/// </summary>
		public static MotionEvent Obtain (MotionEvent other) => null;
	}

	public enum MotionEventActions { Down = 0, Up = 1, Move = 2, Cancel = 3, HoverMove = 7, HoverExit = 10 }

	public class KeyEvent : Java.Lang.Object
	{
		public KeyEventActions Action => 0;
		public Keycode KeyCode => 0;
		public int RepeatCount => 0;
	}

	public enum KeyEventActions { Down = 0 }
	public enum Keycode { Back = 4, Headsethook = 79, Space = 62, Enter = 66, Menu = 82, MediaPlayPause = 85, MediaStop = 86 }

	public abstract class LayoutInflater : Java.Lang.Object
	{
		public static LayoutInflater From (Context context) => null;
		public static LayoutInflater FromContext (Context context) => null;
		public virtual View Inflate (int resource, ViewGroup root) => null;
		public virtual View Inflate (int resource, ViewGroup root, bool attachToRoot) => null;
	}

	public interface ISurfaceHolder { void AddCallback (ISurfaceHolderCallback callback); }
	public interface ISurfaceHolderCallback
	{
		void SurfaceChanged (ISurfaceHolder holder, [GeneratedEnum] Format format, int width, int height);
		void SurfaceCreated (ISurfaceHolder holder);
		void SurfaceDestroyed (ISurfaceHolder holder);
	}

	public class SurfaceView : View
	{
		public SurfaceView (Context context, IAttributeSet attrs) : base (context, attrs) {}
		public ISurfaceHolder Holder => null;
	}

	public abstract class Window : Java.Lang.Object
	{
		public WindowManagerLayoutParams Attributes { get; set; }
		public View DecorView => null;
		public T FindViewById<T> (int id) where T : View => null;
		public void SetFeatureInt (WindowFeatures featureId, int value) {}
		public void AddFlags (WindowManagerFlags flags) {}
		public void ClearFlags (WindowManagerFlags flags) {}
		public void SetFlags (WindowManagerFlags flags, WindowManagerFlags mask) {}
		public abstract bool SuperDispatchTouchEvent (MotionEvent e);
	}

	public class WindowManagerLayoutParams : ViewGroup.LayoutParams
	{
		private WindowManagerLayoutParams () : base (0, 0) {}
		public GravityFlags Gravity;
	}

	[Flags] public enum WindowManagerFlags { Fullscreen = 1024 }

	public interface IWindowManager { Display DefaultDisplay { get; } }

	public sealed class Display : Java.Lang.Object { public void GetMetrics (DisplayMetrics outMetrics) {} }

	public class ViewConfiguration : Java.Lang.Object
	{
		/// <summary>
		/// Returns null in this stub, so reading ScaledTouchSlop from it throws
		/// NullReferenceException; the platform returns the configuration for the context.
		/// </summary>
		public static ViewConfiguration Get (Context context) => null;
		public int ScaledTouchSlop => 0;
	}

	public enum WindowFeatures { NoTitle = 1, CustomTitle = 7 }

	[Flags]
	public enum SoftInput { StateHidden = 2, AdjustResize = 16, AdjustNothing = 48 }
}
