// Stand-in for Mono.Android's Android.App namespace (Activity).
// Types and members only; every member returns its default.
using System;
using Android.Runtime;

namespace Android.App
{
	public class Activity : Android.Content.Context
	{
		protected Activity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
