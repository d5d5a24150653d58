// Stand-in for Mono.Android's Java.IO namespace (java.io.File and the stream types).
// Types and members only; every member returns its default.
using System;
using Android.Runtime;

namespace Java.IO
{
	public interface ISerializable { }

	public class File : Java.Lang.Object, ISerializable
	{
		public File (string pathname) {}
		public File (File parent, string child) {}
		public static readonly string Separator;
		public string Name => null;
		public string Path => null;
		public string AbsolutePath => null;
		public bool IsDirectory => false;
		/// <summary>
		/// Every file query here gives false, zero or null, whereas java.io.File checks the file
		/// system.
		/// </summary>
		public bool Exists () => false;
		public bool Mkdirs () => false;
		public bool Delete () => false;
		public long Length () => 0;
		public string[] List () => null;
		public File[] ListFiles () => null;
		public bool RenameTo (File dest) => false;
	}

	public class IOException : Java.Lang.Exception { }

	public abstract class InputStream : Java.Lang.Object { public virtual void Close () {} public virtual int Read (byte[] b) => 0; }
	public abstract class OutputStream : Java.Lang.Object { public virtual void Close () {} public virtual void Write (byte[] b, int off, int len) {} }
	public class FileInputStream : InputStream { public FileInputStream (string name) {} }
	public class FileOutputStream : OutputStream { public FileOutputStream (string name) {} }
}
