// Stand-in for Mono.Android's Android.App namespace (Activity, Application, Dialog, DownloadManager, the manifest
// attributes).
// Types and members only; every member returns its default.
using System;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;

namespace Android.App
{
	public class Activity : ContextThemeWrapper
	{
		public Activity () {}
		protected Activity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public Intent Intent { get; set; }
		public Application Application => null;
		public Window Window => null;
		public IWindowManager WindowManager => null;
		public LayoutInflater LayoutInflater => null;
		public View CurrentFocus => null;
		public bool IsFinishing => false;
		public string Title { get; set; }
		public Android.Content.PM.ScreenOrientation RequestedOrientation { get; set; }
		public Android.Support.V4.App.FragmentManager SupportFragmentManager => null;

		public View FindViewById (int id) => null;
		public T FindViewById<T> (int id) where T : View => null;
		public virtual void SetContentView (int layoutResID) {}
		public virtual void SetContentView (View view) {}
		public bool RequestWindowFeature (WindowFeatures featureId) => false;
		/// <summary>
		/// This stub drops the action. The real Activity runs it on the UI thread, and does so at
		/// once when already on that thread.
		/// </summary>
		public void RunOnUiThread (Action action) {}
		public virtual void StartActivityForResult (Intent intent, int requestCode) {}
		public virtual void Finish () {}

		protected virtual void OnCreate (Bundle savedInstanceState) {}
		protected virtual void OnResume () {}
		protected virtual void OnPause () {}
		protected virtual void OnDestroy () {}
		protected virtual void OnNewIntent (Intent intent) {}
		protected virtual void OnActivityResult (int requestCode, Result resultCode, Intent data) {}
		protected virtual void OnSaveInstanceState (Bundle outState) {}
		protected virtual void OnRestoreInstanceState (Bundle savedInstanceState) {}
		public virtual void OnWindowFocusChanged (bool hasFocus) {}
		public virtual void OnBackPressed () {}
		public virtual bool DispatchTouchEvent (MotionEvent ev) => false;
		public virtual bool OnTouchEvent (MotionEvent e) => false;
	}

	public class Application : ContextWrapper
	{
		/// <summary>
		/// This stub returns null, whereas Xamarin.Android's Application.Context gives the
		/// application's context.
		/// </summary>
		public static Context Context => null;
		public static System.Threading.SynchronizationContext SynchronizationContext => null;
	}

	public class Dialog : Java.Lang.Object, IDialogInterface
	{
		public Dialog (Context context, int themeResId) {}
		public Context Context => null;
		public Window Window => null;
		public bool IsShowing => false;
		public event EventHandler DismissEvent { add {} remove {} }
		public View FindViewById (int id) => null;
		public T FindViewById<T> (int id) where T : View => null;
		public void SetContentView (int layoutResID) {}
		public void SetContentView (View view) {}
		public void SetContentView (View view, ViewGroup.LayoutParams @params) {}
		public void SetCancelable (bool flag) {}
		public void SetCanceledOnTouchOutside (bool cancel) {}
		/// <summary>
		/// Show does nothing here, while the real Dialog creates and displays its window.
		/// </summary>
		public void Show () {}
		public void Dismiss () {}
		protected virtual void OnCreate (Bundle savedInstanceState) {}
	}

	public abstract class Service : ContextWrapper { }

	public enum DialogFragmentStyle { NoFrame = 2 }

	public class DownloadManager : Java.Lang.Object
	{
		public const string ActionDownloadComplete = "android.intent.action.DOWNLOAD_COMPLETE";
		public const string ColumnStatus = "status";
		/// <summary>
		/// This stub always returns 0. The real DownloadManager returns a unique id for the queued
		/// download, which is later used to query or remove it.
		/// </summary>
		public long Enqueue (Request request) => 0;
		public Android.Database.ICursor InvokeQuery (Query query) => null;
		public Android.Net.Uri GetUriForDownloadedFile (long id) => null;
		public int Remove (params long[] ids) => 0;

		public class Query : Java.Lang.Object
		{
			public Query SetFilterById (params long[] ids) => this;
		}

		public class Request : Java.Lang.Object
		{
			public Request (Android.Net.Uri uri) {}
			public Request SetAllowedNetworkTypes (DownloadNetwork flags) => this;
			public Request SetAllowedOverRoaming (bool allowed) => this;
			public Request SetVisibleInDownloadsUi (bool isVisible) => this;
			public Request SetDestinationInExternalPublicDir (string dirType, string subPath) => this;
			public Request SetTitle (string title) => this;
			public Request SetMimeType (string mimeType) => this;
		}
	}

	[Flags] public enum DownloadNetwork { Mobile = 1, Wifi = 2 }
	public enum DownloadStatus { Successful = 8, Failed = 16 }

	public enum Result { Ok = -1 }

	[AttributeUsage (AttributeTargets.Class)]
	public sealed class ActivityAttribute : Attribute
	{
		public string Label { get; set; }
		public bool MainLauncher { get; set; }
		public bool ClearTaskOnLaunch { get; set; }
		public bool NoHistory { get; set; }
		public bool HardwareAccelerated { get; set; }
		public string Icon { get; set; }
		public string Theme { get; set; }
		public string Name { get; set; }
		public Android.Content.PM.LaunchMode LaunchMode { get; set; }
		public Android.Content.PM.ScreenOrientation ScreenOrientation { get; set; }
		public Android.Views.SoftInput WindowSoftInputMode { get; set; }
	}
}
