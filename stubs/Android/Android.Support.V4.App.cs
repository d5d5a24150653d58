// Stand-in for the Android support library v4 (Xamarin.Android.Support.v4), namespace Android.Support.V4.App.
// Types and members only; every member returns its default.
using System;
using Android.Runtime;

namespace Android.Support.V4.App
{
	public class Fragment : Java.Lang.Object
	{
		protected Fragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
