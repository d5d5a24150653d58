// Stand-in for Mono.Android's Java.Text namespace (SimpleDateFormat).
// Types and members only; every member returns its default.

namespace Java.Text { public class SimpleDateFormat : Java.Lang.Object { public SimpleDateFormat (string pattern) {} public string Format (Java.Util.Date date) => null; } }
