// Stand-in for the Android support library v4 (Xamarin.Android.Support.v4), namespace Android.Support.V4.Content (ContextCompat).
// Types and members only; every member returns its default.
using System;
using Android.Content;

namespace Android.Support.V4.Content
{
	public class ContextCompat : Java.Lang.Object
	{
		public static int GetColor (Context context, int id) => 0;
		public static Android.Graphics.Drawables.Drawable GetDrawable (Context context, int id) => null;
	}
}
