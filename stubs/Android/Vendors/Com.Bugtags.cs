// Stand-in for the Bugtags SDK binding (Com.Bugtags.Library).
// Types and members only; every member returns its default.
using System;
using Android.App;
using Android.Views;

namespace Com.Bugtags.Library
{
	public class Bugtags : Java.Lang.Object
	{
		public static void Start (string appKey, Application application, int invocationEvent, BugtagsOptions options) {}
		public static void OnResume (Activity activity) {}
		public static void OnPause (Activity activity) {}
		public static void OnDispatchTouchEvent (Activity activity, MotionEvent e) {}
		public static void Log (string content) {}
		public static void RemoveAllUserData () {}
		public static void RemoveUserData (string key) {}
		public static void SendException (Java.Lang.Throwable e) {}
		public static void SendFeedback (string content) {}
		public static void SetUserData (string data, string key) {}
	}

	public class BugtagsOptions : Java.Lang.Object
	{
		public class Builder : Java.Lang.Object
		{
			public Builder () {}
			public Builder TrackingConsoleLog (bool value) => this;
			public Builder TrackingCrashLog (bool value) => this;
			public Builder TrackingUserSteps (bool value) => this;
			public Builder StartAsync (bool value) => this;
			public Builder TrackingNetworkURLFilter (string filter) => this;
			/// <summary>
			/// Build gives null here, unlike the Bugtags SDK, where it returns the options object
			/// configured by the calls above.
			/// </summary>
			public BugtagsOptions Build () => null;
		}
	}

	public interface IBugtagsCallback { void Run (); }
}
