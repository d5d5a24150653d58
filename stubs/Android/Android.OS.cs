// Stand-in for Mono.Android's Android.OS namespace (Bundle, Handler, Looper, Message, AsyncTask, Build, Environment).
// Types and members only; every member returns its default.
using System;
using Android.Runtime;

namespace Android.OS
{
	public sealed class Bundle : Java.Lang.Object
	{
		public bool GetBoolean (string key) => false;
		public int GetInt (string key) => 0;
		public int GetInt (string key, int defaultValue) => defaultValue;
		public long GetLong (string key) => 0;
		public string GetString (string key) => null;
		public string[] GetStringArray (string key) => null;
		public void PutBoolean (string key, bool value) {}
		public void PutInt (string key, int value) {}
	}

	/// <summary>
	/// This stub returns null, unlike the real main looper.
	/// </summary>
	public class Looper : Java.Lang.Object { public static Looper MainLooper => null; }

	public class Handler : Java.Lang.Object
	{
		public Handler () {}
		public Handler (Looper looper) {}
		public virtual void HandleMessage (Message msg) {}
		/// <summary>
		/// The action never runs and the result is false. A real Handler queues the action on its
		/// looper's thread and returns true once it is queued, so MvxAndroidToastService shows
		/// nothing against this stub.
		/// </summary>
		public bool Post (Action action) => false;
		public bool Post (Java.Lang.IRunnable r) => false;
		public bool PostDelayed (Action action, long delayMillis) => false;
		public bool PostDelayed (Java.Lang.IRunnable r, long delayMillis) => false;
		public void RemoveCallbacks (Java.Lang.IRunnable r) {}
		public bool HasMessages (int what) => false;
		public void RemoveMessages (int what) {}
		public Message ObtainMessage (int what) => null;
		public bool SendMessage (Message msg) => false;
		public bool SendMessageDelayed (Message msg, long delayMillis) => false;
		public bool SendEmptyMessage (int what) => false;
		public bool SendEmptyMessageDelayed (int what, long delayMillis) => false;
	}

	public sealed class Message : Java.Lang.Object
	{
		public Message () {}
		public int What { get; set; }
		public int Arg1 { get; set; }
		public Java.Lang.Object Obj { get; set; }
		public static Message Obtain () => null;
		public static Message Obtain (Handler h, int what, int arg1, int arg2) => null;
	}

	public abstract class AsyncTask : Java.Lang.Object
	{
		protected abstract Java.Lang.Object DoInBackground (params Java.Lang.Object[] @params);
		protected virtual void OnPostExecute (Java.Lang.Object result) {}
		public AsyncTask Execute (params Java.Lang.Object[] @params) => this;
	}

	public static class Build
	{
		public static class VERSION { public static BuildVersionCodes SdkInt => 0; }
	}

	public enum BuildVersionCodes { }

	public class Environment : Java.Lang.Object
	{
		public static Java.IO.File ExternalStorageDirectory => null;
		public static string ExternalStorageState => null;
		public static string DirectoryDownloads => null;
		public static Java.IO.File GetExternalStoragePublicDirectory (string type) => null;
	}
}
