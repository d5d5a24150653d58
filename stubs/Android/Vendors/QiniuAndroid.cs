// Stand-in for the Qiniu Android SDK binding (QiniuAndroid.Storage, QiniuAndroid.Http).
// Types and members only; every member returns its default.
using System;

namespace QiniuAndroid.Http
{
	public sealed class ResponseInfo : Java.Lang.Object { public bool IsOK => false; }
}

namespace QiniuAndroid.Storage
{
	public interface IUpProgressHandler { void Progress (string key, double percent); }
	public interface IUpCompletionHandler { void Complete (string key, QiniuAndroid.Http.ResponseInfo info, Org.Json.JSONObject res); }

	public sealed class UploadOptions : Java.Lang.Object
	{
		public UploadOptions (System.Collections.Generic.IDictionary<string, string> @params, string mimeType, bool checkCrc, IUpProgressHandler progressHandler, Java.Lang.Object cancellationSignal) {}
	}

	public sealed class UploadManager : Java.Lang.Object
	{
		public UploadManager () {}
		/// <summary>
		/// Empty here: nothing is uploaded and the completion handler is never called, unlike the
		/// real SDK.
		/// </summary>
		public void Put (Java.IO.File file, string key, string token, IUpCompletionHandler completionHandler, UploadOptions options) {}
	}
}
