// Stand-in for Mono.Android's Java.Lang namespace (the Java peer base class, Throwable, boxes, threads, StringBuffer).
// Types and members only; every member returns its default.
using System;
using Android.Runtime;

namespace Java.Lang
{
	public class Object : IJavaObject
	{
		public Object () {}
		public Object (IntPtr handle, JniHandleOwnership transfer) {}

		public IntPtr Handle => IntPtr.Zero;
		protected void SetHandle (IntPtr value, JniHandleOwnership transfer) {}

		protected virtual IntPtr ThresholdClass => IntPtr.Zero;
		protected virtual Type ThresholdType => null;

		public void Dispose () {}
		protected virtual void Dispose (bool disposing) {}

		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject => null;
		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject => null;

		/// <summary>
		/// Converting a string, int or long gives null in this stub, unlike Mono.Android, which
		/// wraps the value in a Java peer object.
		/// </summary>
		public static implicit operator Object (string value) => null;
		public static implicit operator Object (int value) => null;
		public static implicit operator Object (long value) => null;
		public static explicit operator string (Object value) => null;
	}

	public interface IRunnable { void Run (); }
	public interface ICharSequence { int Length (); }

	public class Throwable : System.Exception
	{
		public Throwable () {}
		public static Throwable FromException (System.Exception e) => null;
		public void PrintStackTrace () {}
	}
	public class Error : Throwable { }
	public class IncompatibleClassChangeError : Error { }
	public class Exception : Throwable { }
	public class RuntimeException : Exception { }
	public class IllegalStateException : RuntimeException { }
	public class IllegalArgumentException : RuntimeException { public IllegalArgumentException (string message) {} }

	public class Runnable : Object, IRunnable
	{
		public Runnable (Action handler) {}
		/// <summary>
		/// Run ignores the handler here, unlike Mono.Android's Runnable, which invokes it.
		/// </summary>
		public void Run () {}
	}

	public class Thread : Object
	{
		public const int NormPriority = 5;
		public Thread (IRunnable runnable) {}
		public void Start () {}
	}

	public sealed class StringBuffer : Object
	{
		public StringBuffer (string str) {}
		public StringBuffer Insert (int offset, string str) => this;
	}

	public sealed class Integer : Object { public static string ToHexString (int i) => null; }
	public sealed class Double : Object { public static string ToString (double d) => null; }
	public sealed class Math : Object { public static double Ceil (double d) => 0; public static float Max (float a, float b) => 0; }
	public sealed class Class : Object { public static Class FromType (Type type) => null; }
}
