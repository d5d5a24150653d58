// Stand-in for Mono.Android's Java.Lang namespace (the Java peer base class).
// Types and members only; every member returns its default.
using System;
using Android.Runtime;

namespace Java.Lang
{
	public class Object : IJavaObject
	{
		public Object (IntPtr handle, JniHandleOwnership transfer) {}

		public IntPtr Handle => IntPtr.Zero;
		protected void SetHandle (IntPtr value, JniHandleOwnership transfer) {}

		protected virtual IntPtr ThresholdClass => IntPtr.Zero;
		protected virtual Type ThresholdType => null;

		public void Dispose () {}
		protected virtual void Dispose (bool disposing) {}

		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject => null;
		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject => null;
	}
}
