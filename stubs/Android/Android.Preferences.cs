// Stand-in for Mono.Android's Android.Preferences namespace (PreferenceManager).
// Types and members only; every member returns its default.

namespace Android.Preferences
{
	public class PreferenceManager : Java.Lang.Object { public static Android.Content.ISharedPreferences GetDefaultSharedPreferences (Android.Content.Context context) => null; }
}
