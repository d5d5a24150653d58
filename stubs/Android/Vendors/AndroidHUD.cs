// Stand-in for the AndroidHUD binding (progress and status overlays).
// Types and members only; every member returns its default.
using System;
using Android.Content;

namespace AndroidHUD
{
	public class AndHUD
	{
		public static AndHUD Shared => null;
		public void Show (Context context, string status = null, int progress = -1, MaskType maskType = MaskType.Black, TimeSpan? timeout = null, Action clickCallback = null, bool centered = true, Action cancelCallback = null) {}
		public void Dismiss (Context context = null) {}
	}

	public enum MaskType { Black = 3 }
}
