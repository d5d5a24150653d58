// Stand-in for the Android support library v4 (Xamarin.Android.Support.v4), namespace Android.Support.V4.Widget (SwipeRefreshLayout).
// Types and members only; every member returns its default.
using System;
using Android.Content;
using Android.Util;
using Android.Views;

namespace Android.Support.V4.Widget
{
	public class SwipeRefreshLayout : ViewGroup
	{
		public SwipeRefreshLayout (Context context, IAttributeSet attrs) : base (context, attrs) {}
		protected SwipeRefreshLayout (IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}
		public bool Refreshing { get; set; }
		public void SetColorSchemeColors (params int[] colors) {}
		public void SetProgressViewOffset (bool scale, int start, int end) {}
	}
}
