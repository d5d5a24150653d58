// Stand-in for Mono.Android's Android.Widget namespace (text views, buttons, layouts, lists, popups, toasts).
// Types and members only; every member returns its default.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Text;
using Android.Util;
using Android.Views;

namespace Android.Widget
{
	public class TextView : View
	{
		public TextView (Context context) : base (context) {}
		public TextView (Context context, IAttributeSet attrs) : base (context, attrs) {}

		public virtual string Text { get; set; }
		public string Hint { get; set; }
		public GravityFlags Gravity { get; set; }
		public float TextSize { get; set; }
		public Typeface Typeface { get; set; }
		public Android.Content.Res.ColorStateList TextColors => null;
		public TextUtils.TruncateAt Ellipsize { get; set; }
		public Android.Text.Method.IMovementMethod MovementMethod { get; set; }
		public Paint Paint => null;
		public Android.Text.Layout Layout => null;
		public InputTypes InputType { get; set; }

		/// <summary>
		/// Handlers added here are dropped in this stub, so TextChanged never fires, while the
		/// platform raises it when the text changes.
		/// </summary>
		public event EventHandler<TextChangedEventArgs> TextChanged { add {} remove {} }
		public event EventHandler<AfterTextChangedEventArgs> AfterTextChanged { add {} remove {} }
		public event EventHandler<EditorActionEventArgs> EditorAction { add {} remove {} }

		public void SetText (int resid) {}
		public void SetText (Java.Lang.ICharSequence text, BufferType type) {}
		public void SetTextColor (Color color) {}
		public void SetTextColor (Android.Content.Res.ColorStateList colors) {}
		public void SetTextSize (ComplexUnitType unit, float size) {}
		public void SetMaxLines (int maxLines) {}
		public void SetLineSpacing (float add, float mult) {}
		public void SetIncludeFontPadding (bool includepad) {}
		public void SetHeight (int pixels) {}
		public void SetCompoundDrawables (Android.Graphics.Drawables.Drawable left, Android.Graphics.Drawables.Drawable top, Android.Graphics.Drawables.Drawable right, Android.Graphics.Drawables.Drawable bottom) {}
		public void SetRawInputType (InputTypes type) {}
		public void AddTextChangedListener (ITextWatcher watcher) {}
		/// <summary>
		/// Returns 0 even after Text is set, whereas the platform returns the number of characters
		/// in the current text.
		/// </summary>
		public int Length () => 0;

		public sealed class BufferType : Java.Lang.Object { public static BufferType Normal => null; }

		public interface IOnEditorActionListener { bool OnEditorAction (TextView v, [GeneratedEnum] Android.Views.InputMethods.ImeAction actionId, KeyEvent e); }
		public class EditorActionEventArgs : EventArgs
		{
			public Android.Views.InputMethods.ImeAction ActionId => 0;
		}
	}

	public class EditText : TextView
	{
		public EditText (Context context) : base (context) {}
		public EditText (Context context, IAttributeSet attrs) : base (context, attrs) {}
		public int SelectionEnd => 0;
		public void SetSelection (int index) {}
	}

	public class Button : TextView
	{
		public Button (Context context) : base (context) {}
		public Button (Context context, IAttributeSet attrs) : base (context, attrs) {}
	}

	public abstract class CompoundButton : Button
	{
		public CompoundButton (Context context) : base (context) {}
		public bool Checked { get; set; }
		/// <summary>
		/// Handlers are dropped here, so setting Checked raises nothing, while the platform raises
		/// CheckedChange when the state changes.
		/// </summary>
		public event EventHandler<CheckedChangeEventArgs> CheckedChange { add {} remove {} }
		public class CheckedChangeEventArgs : EventArgs { }
	}

	public class CheckBox : CompoundButton { public CheckBox (Context context) : base (context) {} }
	/// <summary>
	/// Only a private constructor exists in this stub, so code cannot create a Switch as it can on
	/// the platform.
	/// </summary>
	public class Switch : CompoundButton { private Switch () : base (null) {} }
	public class CheckedTextView : TextView { private CheckedTextView () : base (null) {} }

	public class ImageView : View
	{
		public ImageView (Context context) : base (context) {}
		public ImageView (Context context, IAttributeSet attrs) : base (context, attrs) {}
		public ImageView (Context context, IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr) {}
		protected ImageView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public Android.Graphics.Drawables.Drawable Drawable => null;
		public void SetImageResource (int resId) {}
		public void SetScaleType (ScaleType scaleType) {}
		public void SetAdjustViewBounds (bool adjustViewBounds) {}

		public sealed class ScaleType : Java.Lang.Object
		{
			public static ScaleType CenterCrop => null;
			public static ScaleType CenterInside => null;
		}
	}

	public class ImageButton : ImageView { private ImageButton () : base (null) {} }

	public class FrameLayout : ViewGroup
	{
		public FrameLayout (Context context) : base (context) {}
		public FrameLayout (Context context, IAttributeSet attrs) : base (context, attrs) {}
		public FrameLayout (Context context, IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr) {}
		protected FrameLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public new class LayoutParams : ViewGroup.MarginLayoutParams
		{
			public LayoutParams (int width, int height) : base (width, height) {}
			public LayoutParams (int width, int height, GravityFlags gravity) : base (width, height) {}
			public GravityFlags Gravity;
		}
	}

	public class LinearLayout : ViewGroup
	{
		public LinearLayout (Context context) : base (context) {}
		public LinearLayout (Context context, IAttributeSet attrs) : base (context, attrs) {}
		protected LinearLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public Orientation Orientation { get; set; }
		public void SetGravity (GravityFlags gravity) {}

		public new class LayoutParams : ViewGroup.MarginLayoutParams
		{
			public LayoutParams (int width, int height) : base (width, height) {}
			public LayoutParams (int width, int height, float weight) : base (width, height) {}
			public GravityFlags Gravity;
			public float Weight;
		}
	}

	public class RelativeLayout : ViewGroup
	{
		public RelativeLayout (Context context) : base (context) {}
	}

	public class AbsoluteLayout : ViewGroup
	{
		public AbsoluteLayout (Context context) : base (context) {}
		public AbsoluteLayout (Context context, IAttributeSet attrs) : base (context, attrs) {}

		public new class LayoutParams : ViewGroup.LayoutParams
		{
			public LayoutParams (int width, int height, int x, int y) : base (width, height) {}
		}
	}

	public class HorizontalScrollView : FrameLayout
	{
		public HorizontalScrollView (Context context, IAttributeSet attrs) : base (context, attrs) {}
		public bool FillViewport { get; set; }
		public void SmoothScrollTo (int x, int y) {}
		public void ScrollTo (int x, int y) {}
	}

	public enum Orientation { Horizontal = 0, Vertical = 1 }
	public enum TranscriptMode { AlwaysScroll = 2 }

	public class ProgressBar : View
	{
		public ProgressBar (Context context) : base (context) {}
		public ProgressBar (Context context, IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr) {}
		public int Max { get; set; }
		public int Progress { get; set; }
		public int SecondaryProgress { get; set; }
		public Android.Graphics.Drawables.Drawable ProgressDrawable { get; set; }
	}

	public abstract class AbsSeekBar : ProgressBar
	{
		public AbsSeekBar (Context context) : base (context) {}
		public int ThumbOffset { get; set; }
	}

	public class SeekBar : AbsSeekBar
	{
		private SeekBar () : base (null) {}
		public event EventHandler<ProgressChangedEventArgs> ProgressChanged { add {} remove {} }
		public void SetOnSeekBarChangeListener (IOnSeekBarChangeListener l) {}
		public interface IOnSeekBarChangeListener { void OnProgressChanged (SeekBar seekBar, int progress, bool fromUser); void OnStartTrackingTouch (SeekBar seekBar); void OnStopTrackingTouch (SeekBar seekBar); }
		public class ProgressChangedEventArgs : EventArgs { }
	}

	public class PopupWindow : Java.Lang.Object
	{
		public PopupWindow (Context context) {}
		public PopupWindow (View contentView, int width, int height) {}
		public View ContentView { get; set; }
		public int Width { get; set; }
		public int Height { get; set; }
		public bool Focusable { get; set; }
		public bool OutsideTouchable { get; set; }
		public int AnimationStyle { get; set; }
		public void SetBackgroundDrawable (Android.Graphics.Drawables.Drawable background) {}
		public void SetOnDismissListener (IOnDismissListener onDismissListener) {}
		/// <summary>
		/// Does nothing in this stub, so no popup appears, while the platform shows the content
		/// view at the given offset from the gravity anchor.
		/// </summary>
		public void ShowAtLocation (View parent, GravityFlags gravity, int x, int y) {}
		public void Dismiss () {}
		public interface IOnDismissListener { void OnDismiss (); }
	}

	public class Toast : Java.Lang.Object
	{
		/// <summary>
		/// Returns null in this stub, so Toast.MakeText(...).Show() throws NullReferenceException;
		/// the platform returns a toast ready to show.
		/// </summary>
		public static Toast MakeText (Context context, string text, ToastLength duration) => null;
		public virtual void Show () {}
	}

	public enum ToastLength { Short = 0, Long = 1 }

	public interface IAdapter
	{
		int Count { get; }
		View GetView (int position, View convertView, ViewGroup parent);
	}
	public interface IListAdapter : IAdapter { }

	public abstract class BaseAdapter : Java.Lang.Object, IListAdapter, ISpinnerAdapter
	{
		public abstract int Count { get; }
		public abstract Java.Lang.Object GetItem (int position);
		public abstract long GetItemId (int position);
		public abstract View GetView (int position, View convertView, ViewGroup parent);
	}

	public abstract class AdapterView : ViewGroup
	{
		public AdapterView (Context context) : base (context) {}
		public AdapterView (Context context, IAttributeSet attrs) : base (context, attrs) {}
		protected AdapterView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// Always 0 here, while the platform returns the item count of the attached adapter.
		/// </summary>
		public int Count => 0;
		public void SetSelection (int position) {}
	}

	public abstract class AbsListView : AdapterView
	{
		public AbsListView (Context context, IAttributeSet attrs) : base (context, attrs) {}
		protected AbsListView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		public bool StackFromBottom { get; set; }
		public TranscriptMode TranscriptMode { get; set; }
	}

	public class ListView : AbsListView
	{
		public ListView (Context context, IAttributeSet attrs) : base (context, attrs) {}
		public int DividerHeight { get; set; }
	}

	public class GridView : AbsListView
	{
		public GridView (Context context, IAttributeSet attrs) : base (context, attrs) {}
		protected GridView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		public int NumColumns { get; set; }
		/// <summary>
		/// Always 0 here, while the platform returns the spacing set on the grid.
		/// </summary>
		public int VerticalSpacing => 0;
		public int HorizontalSpacing => 0;
	}
}

namespace Android.Widget
{
	public class Gallery : AdapterView
	{
		private Gallery () : base (null) {}
		public ISpinnerAdapter Adapter { get; set; }
		public event EventHandler<View.HoverEventArgs> Hover { add {} remove {} }
	}

	public interface ISpinnerAdapter : IAdapter { }
}
