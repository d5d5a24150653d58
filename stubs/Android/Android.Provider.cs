// Stand-in for Mono.Android's Android.Provider namespace (MediaStore).
// Types and members only; every member returns its default.

namespace Android.Provider
{
	public sealed class MediaStore : Java.Lang.Object
	{
		public sealed class Images : Java.Lang.Object { public class Media : Java.Lang.Object { public static string InsertImage (Android.Content.ContentResolver cr, string imagePath, string name, string description) => null; } }
		public sealed class Video : Java.Lang.Object { public sealed class Media : Java.Lang.Object { public static Android.Net.Uri ExternalContentUri => null; } }
	}
}
