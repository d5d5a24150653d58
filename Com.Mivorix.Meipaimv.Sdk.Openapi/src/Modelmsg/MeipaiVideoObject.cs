/*
 * Creates and fills a Java video object for the SDK: the parameterless constructor makes the Java
 * instance, and VideoPath writes its videoPath string field. Creation keeps an already attached
 * instance, makes the Java peer for a C# subclass, or otherwise calls this class's cached
 * no-argument constructor. The object is meant as the payload of MeipaiMessage.MediaObject, which
 * accepts any Java object. The path can be set but not read back from C#.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;

namespace Com.Mivorix.Meipaimv.Sdk.Modelmsg
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mivorix.meipaimv.sdk.modelmsg']/class[@name='MeipaiVideoObject']"
	[global::Android.Runtime.Register ("com/mivorix/meipaimv/sdk/modelmsg/MeipaiVideoObject", DoNotGenerateAcw=true)]
	public class MeipaiVideoObject : global::Java.Lang.Object {
		/// <summary>
		/// Global class reference, filled in on first use and shared by every lookup in this class.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/mivorix/meipaimv/sdk/modelmsg/MeipaiVideoObject", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MeipaiVideoObject); }
		}

		/// <summary>
		/// Cached "&lt;init&gt;" ID with signature "()V".
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mivorix.meipaimv.sdk.modelmsg']/class[@name='MeipaiVideoObject']/constructor[@name='MeipaiVideoObject' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public MeipaiVideoObject () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Stops when a Java instance is already attached, so a second one is never created.
			if (Handle != IntPtr.Zero)
				return;

			// A C# subclass of this wrapper is created from its own Java peer class.
			if (GetType () != typeof (MeipaiVideoObject)) {
				SetHandle (
					JNIEnv.StartCreateInstance (GetType (), "()V"),
					JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// The handle has to be set from the new local reference before FinishCreateInstance
			// runs the constructor on it.
			SetHandle (
				JNIEnv.StartCreateInstance (class_ref, id_ctor),
				JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Field ID for videoPath, resolved on first write.
		/// </summary>
		static IntPtr videoPath_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mivorix.meipaimv.sdk.modelmsg']/class[@name='MeipaiVideoObject']/field[@name='videoPath']"
		[Register ("videoPath")]
		public string VideoPath {
			set {
				if (videoPath_jfieldId == IntPtr.Zero)
					videoPath_jfieldId = JNIEnv.GetFieldID (class_ref, "videoPath", "Ljava/lang/String;");
				// A temporary Java string for the path, released in finally whether or not
				// SetField succeeds.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, videoPath_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

	}
}
#pragma warning restore 1591
