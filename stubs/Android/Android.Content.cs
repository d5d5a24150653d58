// Stand-in for Mono.Android's Android.Content namespace (Context, Intent, receivers, preferences, clipboard).
// Types and members only; every member returns its default.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Android.Content
{
	public abstract class Context : Java.Lang.Object
	{
		public const string AudioService = "audio";
		public const string ClipboardService = "clipboard";
		public const string ConnectivityService = "connectivity";
		public const string DownloadService = "download";
		public const string InputMethodService = "input_method";
		public const string LayoutInflaterService = "layout_inflater";

		public Context () {}
		protected Context (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public virtual Android.Content.Res.Resources Resources => null;
		public virtual Android.Content.Res.AssetManager Assets => null;
		public virtual Android.Content.PM.PackageManager PackageManager => null;
		public virtual string PackageName => null;
		public virtual ContentResolver ContentResolver => null;
		public virtual Context ApplicationContext => null;
		public virtual Java.IO.File CacheDir => null;
		public virtual Java.IO.File ExternalCacheDir => null;
		/// <summary>
		/// This stub returns null for every name. The real Context returns the system service
		/// registered under name, such as ClipboardService, or null when there is none.
		/// </summary>
		public virtual Java.Lang.Object GetSystemService (string name) => null;
		public virtual void StartActivity (Intent intent) {}
		/// <summary>
		/// This stub does nothing. Xamarin.Android's StartActivity(Type) builds an Intent for that
		/// activity type and starts it.
		/// </summary>
		public void StartActivity (Type type) {}
		public virtual void SendBroadcast (Intent intent) {}
		public virtual Intent RegisterReceiver (BroadcastReceiver receiver, IntentFilter filter) => null;
		public Android.Content.Res.TypedArray ObtainStyledAttributes (Android.Util.IAttributeSet set, int[] attrs) => null;
	}

	public class ContextWrapper : Context
	{
		public ContextWrapper () {}
		public ContextWrapper (Context @base) {}
		protected ContextWrapper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	public class ContextThemeWrapper : ContextWrapper
	{
		public ContextThemeWrapper () {}
		protected ContextThemeWrapper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	public class Intent : Java.Lang.Object
	{
		public const string ActionView = "android.intent.action.VIEW";
		public const string ActionCall = "android.intent.action.CALL";
		public const string ActionSendto = "android.intent.action.SENDTO";
		public const string ActionGetContent = "android.intent.action.GET_CONTENT";
		public const string ActionMediaScannerScanFile = "android.intent.action.MEDIA_SCANNER_SCAN_FILE";

		public Intent () {}
		public Intent (string action, Android.Net.Uri uri) {}
		public Intent (Context packageContext, Type type) {}

		public Android.Net.Uri Data => null;
		public Intent SetAction (string action) => this;
		public Intent SetClass (Context packageContext, Type type) => this;
		public Intent SetData (Android.Net.Uri data) => this;
		public Intent SetDataAndType (Android.Net.Uri data, string type) => this;
		public Intent SetType (string type) => this;
		public Intent SetPackage (string packageName) => this;
		public Intent AddFlags (ActivityFlags flags) => this;
		/// <summary>
		/// This stub stores nothing, so HasExtra and the Get...Extra methods never see the value. A
		/// real Intent keeps it as an extra.
		/// </summary>
		public Intent PutExtra (string name, string value) => this;
		public Intent PutExtra (string name, bool value) => this;
		public Intent PutExtra (string name, int value) => this;
		public Intent PutStringArrayListExtra (string name, IList<string> value) => this;
		public bool HasExtra (string name) => false;
		/// <summary>
		/// This stub ignores defaultValue and returns false, and GetIntExtra returns 0. A real
		/// Intent returns defaultValue when the extra is absent.
		/// </summary>
		public bool GetBooleanExtra (string name, bool defaultValue) => false;
		public int GetIntExtra (string name, int defaultValue) => 0;
		public Android.OS.Bundle GetBundleExtra (string name) => null;
		public IList<string> GetStringArrayListExtra (string name) => null;
		public Java.Lang.Object GetParcelableExtra (string name) => null;
	}

	[Flags] public enum ActivityFlags { NewTask = 268435456 }

	public class IntentFilter : Java.Lang.Object
	{
		public IntentFilter () {}
		public void AddAction (string action) {}
	}

	public abstract class BroadcastReceiver : Java.Lang.Object
	{
		public abstract void OnReceive (Context context, Intent intent);
	}

	public interface IDialogInterface { }

	public interface ISharedPreferences
	{
		long GetLong (string key, long defValue);
		ISharedPreferencesEditor Edit ();
	}

	public interface ISharedPreferencesEditor
	{
		ISharedPreferencesEditor PutLong (string key, long value);
		ISharedPreferencesEditor Clear ();
		bool Commit ();
	}

	public abstract class ContentResolver : Java.Lang.Object { }

	public class ClipboardManager : Java.Lang.Object { public ClipData PrimaryClip { get; set; } }

	public class ClipData : Java.Lang.Object
	{
		public static ClipData NewPlainText (string label, string text) => null;
		public int ItemCount => 0;
		public Item GetItemAt (int index) => null;
		public class Item : Java.Lang.Object { public string Text => null; }
	}

	[AttributeUsage (AttributeTargets.Class, AllowMultiple = true)]
	public sealed class IntentFilterAttribute : Attribute
	{
		public IntentFilterAttribute (string[] actions) {}
		public string[] Categories { get; set; }
	}

	[AttributeUsage (AttributeTargets.Class)]
	public sealed class BroadcastReceiverAttribute : Attribute { }
}

namespace Android.Content.PM
{
	public enum LaunchMode { SingleTop = 1, SingleTask = 2 }
	public enum ScreenOrientation { Portrait = 1 }

	public abstract class PackageManager : Java.Lang.Object
	{
		public abstract Intent GetLaunchIntentForPackage (string packageName);
		public abstract PackageInfo GetPackageInfo (string packageName, PackageInfoFlags flags);
	}

	[Flags] public enum PackageInfoFlags { Activities = 1 }

	public class PackageInfo : Java.Lang.Object { public string VersionName; }
}
