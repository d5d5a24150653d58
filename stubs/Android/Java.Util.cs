// Stand-in for Mono.Android's Java.Util and Java.Util.Concurrent namespaces.
// Types and members only; every member returns its default.
using System;

namespace Java.Util
{
	public class Date : Java.Lang.Object { public Date () {} }
}

namespace Java.Util.Concurrent
{
	public enum TimeUnit { Seconds = 3 }
}
