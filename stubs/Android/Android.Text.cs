// Stand-in for Mono.Android's Android.Text, Android.Text.Method and Android.Text.Style namespaces.
// Types and members only; every member returns its default.
using System;

namespace Android.Text
{
	public interface IEditable : Java.Lang.ICharSequence { }
	public interface ITextWatcher { }
	public class TextChangedEventArgs : EventArgs { }
	public class AfterTextChangedEventArgs : EventArgs { }

	public class SpannableStringBuilder : Java.Lang.Object, IEditable
	{
		public SpannableStringBuilder (string text) {}
		public void SetSpan (Java.Lang.Object what, int start, int end, SpanTypes flags) {}
		public int Length () => 0;
	}

	public enum SpanTypes { ExclusiveExclusive = 33 }
	[Flags] public enum InputTypes { ClassText = 1, ClassNumber = 2, ClassPhone = 3, NumberFlagDecimal = 8192 }

	public class TextUtils : Java.Lang.Object
	{
		/// <summary>
		/// Always false in this stub, even for equal strings, while the platform's TextUtils.equals
		/// returns true when both are null or equal.
		/// </summary>
		public static bool Equals (string a, string b) => false;
		public sealed class TruncateAt : Java.Lang.Object { public static TruncateAt End => null; }
	}

	public abstract class Layout : Java.Lang.Object
	{
		public int LineCount => 0;
		public int GetEllipsisCount (int line) => 0;
	}
}

namespace Android.Text.Method
{
	public interface IMovementMethod { }
	public class ScrollingMovementMethod : Java.Lang.Object, IMovementMethod { public static IMovementMethod Instance => null; }
}

namespace Android.Text.Style
{
	public class ForegroundColorSpan : Java.Lang.Object { public ForegroundColorSpan (int color) {} }
	public class AbsoluteSizeSpan : Java.Lang.Object { public AbsoluteSizeSpan (int size, bool dip) {} }
}
