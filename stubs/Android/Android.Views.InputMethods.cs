// Stand-in for Mono.Android's Android.Views.InputMethods namespace (input method manager, IME actions).
// Types and members only; every member returns its default.
using System;

namespace Android.Views.InputMethods
{
	public sealed class InputMethodManager : Java.Lang.Object
	{
		public bool ShowSoftInput (View view, ShowFlags flags) => false;
		public bool HideSoftInputFromWindow (IBinder windowToken, HideSoftInputFlags flags) => false;
	}

	[Flags] public enum ShowFlags { }
	[Flags] public enum HideSoftInputFlags { }
	public enum ImeAction { Unspecified = 0, Send = 4 }
}
