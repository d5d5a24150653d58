// Stand-in for Mono.Android's Android.Net namespace (Uri, connectivity).
// Types and members only; every member returns its default.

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
