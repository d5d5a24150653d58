// Stand-in for Mono.Android's Android.Webkit namespace (WebView, its clients and settings, MIME types, the JavaScript
// bridge attribute).
// Types and members only; every member returns its default.
using System;
using Android.Content;
using Android.Util;

namespace Android.Webkit
{
	public class WebView : Android.Widget.AbsoluteLayout
	{
		public WebView (Context context) : base (context) {}
		public WebView (Context context, IAttributeSet attrs) : base (context, attrs) {}
		public WebSettings Settings => null;
		public string Title => null;
		public void LoadUrl (string url) {}
		public void Reload () {}
		public bool CanGoBack () => false;
		public void GoBack () {}
		/// <summary>
		/// Does nothing in this stub, so no object is exposed to page scripts, unlike the platform,
		/// which binds it under the given name.
		/// </summary>
		public void AddJavascriptInterface (Java.Lang.Object @object, string name) {}
		public void SetWebViewClient (WebViewClient client) {}
		public void SetWebChromeClient (WebChromeClient client) {}
	}

	public class WebViewClient : Java.Lang.Object
	{
		public virtual bool ShouldOverrideUrlLoading (WebView view, string url) => false;
		public virtual void OnPageStarted (WebView view, string url, Android.Graphics.Bitmap favicon) {}
		public virtual void OnPageFinished (WebView view, string url) {}
		public virtual void OnReceivedError (WebView view, [Android.Runtime.GeneratedEnum] ClientError errorCode, string description, string failingUrl) {}
	}

	public class WebChromeClient : Java.Lang.Object
	{
		public virtual void OnProgressChanged (WebView view, int newProgress) {}
	}

	public abstract class WebSettings : Java.Lang.Object
	{
		public bool JavaScriptEnabled { get; set; }
		public bool DomStorageEnabled { get; set; }
		public bool AllowFileAccess { get; set; }
		public CacheModes CacheMode { get; set; }
		public string UserAgentString { get; set; }
		public void SetAppCacheEnabled (bool flag) {}
		public void SetAppCacheMaxSize (long appCacheMaxSize) {}
		public void SetAppCachePath (string appCachePath) {}
	}

	public enum CacheModes { Default = -1 }
	public enum ClientError { }

	public class MimeTypeMap : Java.Lang.Object
	{
		/// <summary>
		/// Null in this stub, so MimeTypeMap.Singleton.GetMimeTypeFromExtension throws
		/// NullReferenceException; the platform returns the shared map.
		/// </summary>
		public static MimeTypeMap Singleton => null;
		public static string GetFileExtensionFromUrl (string url) => null;
		public string GetMimeTypeFromExtension (string extension) => null;
	}

	[AttributeUsage (AttributeTargets.Method)]
	public sealed class JavascriptInterfaceAttribute : Attribute { }
}
