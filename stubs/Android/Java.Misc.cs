// Stand-in for Mono.Android's smaller Java namespaces: Java.Math, Java.Text, Java.Net.
// Types and members only; every member returns its default.
using System;

namespace Java.Math
{
	public enum RoundOptions { HalfUp = 4 }

	public class BigDecimal : Java.Lang.Object
	{
		public BigDecimal (string val) {}
		public BigDecimal (double val) {}
		public BigDecimal SetScale (int newScale, RoundOptions roundingMode) => null;
		public string ToPlainString () => null;
	}
}

namespace Java.Text { public class SimpleDateFormat : Java.Lang.Object { public SimpleDateFormat (string pattern) {} public string Format (Java.Util.Date date) => null; } }

namespace Java.Net
{
	public abstract class CookieHandler : Java.Lang.Object { }
	public class CookieManager : CookieHandler { public CookieManager (Java.Lang.Object store, ICookiePolicy cookiePolicy) {} }
	public interface ICookiePolicy { }
	public static class CookiePolicy { public static ICookiePolicy AcceptOriginalServer => null; }
}
