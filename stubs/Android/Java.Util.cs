// Stand-in for Mono.Android's Java.Util and Java.Util.Concurrent namespaces.
// Types and members only; every member returns its default.
using System;

namespace Java.Util
{
	public class Date : Java.Lang.Object { public Date () {} public Date (long date) {} }
}

namespace Java.Util.Concurrent
{
	public enum TimeUnit { Nanoseconds, Microseconds, Milliseconds, Seconds, Minutes, Hours, Days }
}
