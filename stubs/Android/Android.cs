// Stand-in for Mono.Android's Android namespace (the platform's own resource ids, Android.Resource).
// Types and members only; every member returns its default.

namespace Android
{
	public sealed class Resource
	{
		public sealed class Attribute { public const int ProgressBarStyleHorizontal = 16842872; }
		public sealed class Id { public const int Content = 16908290; }
		public sealed class Style { public const int Animation = 16973824; }
	}
}
