// Stand-in for Mono.Android's Java.Net namespace (cookie manager).
// Types and members only; every member returns its default.

namespace Java.Net
{
	public abstract class CookieHandler : Java.Lang.Object { }
	public class CookieManager : CookieHandler { public CookieManager (Java.Lang.Object store, ICookiePolicy cookiePolicy) {} }
	public interface ICookiePolicy { }
	public static class CookiePolicy { public static ICookiePolicy AcceptOriginalServer => null; }
}
