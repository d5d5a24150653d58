// Stand-in for Mono.Android's smaller namespaces: Android (the platform's resource ids), Android.Net, Android.Media,
// Android.Provider, Android.Preferences, Android.Views.InputMethods.
// Types and members only; every member returns its default.
using System;

namespace Android
{
	public sealed class Resource
	{
		public sealed class Attribute { public const int ProgressBarStyleHorizontal = 16842872; }
		public sealed class Id { public const int Content = 16908290; }
		public sealed class Style { public const int Animation = 16973824; }
	}
}

namespace Android.Net
{
	public abstract class Uri : Java.Lang.Object
	{
		public static Uri Parse (string uriString) => null;
		public static Uri FromFile (Java.IO.File file) => null;
		public abstract string Host { get; }
		public abstract string Query { get; }
	}

	public class ConnectivityManager : Java.Lang.Object { public NetworkInfo ActiveNetworkInfo => null; }
	public class NetworkInfo : Java.Lang.Object { public ConnectivityType Type => 0; }
	public enum ConnectivityType { Wifi = 1 }
}

namespace Android.Media
{
	public class AudioManager : Java.Lang.Object
	{
		public AudioFocusRequest RequestAudioFocus (IOnAudioFocusChangeListener l, Stream streamType, AudioFocus durationHint) => 0;
		public void SetStreamMute (Stream streamType, bool state) {}
		public interface IOnAudioFocusChangeListener { }
	}

	public enum AudioFocus { Gain = 1 }
	public enum AudioFocusRequest { }
	public enum Stream { Music = 3 }
	public enum MediaInfo { VideoRenderingStart = 3, BufferingStart = 701, BufferingEnd = 702 }

	public class MediaMetadataRetriever : Java.Lang.Object
	{
		public MediaMetadataRetriever () {}
		public void SetDataSource (string path) {}
		public string ExtractMetadata (MetadataKey keyCode) => null;
		public void Release () {}
	}

	public enum MetadataKey { Duration = 9, VideoWidth = 18, VideoHeight = 19, VideoRotation = 24 }
}

namespace Android.Provider
{
	public sealed class MediaStore : Java.Lang.Object
	{
		public sealed class Images : Java.Lang.Object { public class Media : Java.Lang.Object { public static string InsertImage (Android.Content.ContentResolver cr, string imagePath, string name, string description) => null; } }
		public sealed class Video : Java.Lang.Object { public sealed class Media : Java.Lang.Object { public static Android.Net.Uri ExternalContentUri => null; } }
	}
}

namespace Android.Preferences
{
	public class PreferenceManager : Java.Lang.Object { public static Android.Content.ISharedPreferences GetDefaultSharedPreferences (Android.Content.Context context) => null; }
}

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
