// Stand-in for the Android support library v7 AppCompat (Xamarin.Android.Support.v7.AppCompat), namespace Android.Support.V7.App.
// Types and members only; every member returns its default.
using System;
using Android.Runtime;

namespace Android.Support.V7.App
{
	public class AppCompatActivity : Android.App.Activity
	{
		protected AppCompatActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
