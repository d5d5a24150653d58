// Stand-in for Mono.Android's Java.IO namespace (java.io.File peer).
// Types and members only; every member returns its default.
using System;
using Android.Runtime;

namespace Java.IO
{
	public class File : Java.Lang.Object
	{
		protected File (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
