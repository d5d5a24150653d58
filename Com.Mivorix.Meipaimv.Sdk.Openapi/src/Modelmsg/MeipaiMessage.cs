/*
 * Wraps the SDK's Java message object, which carries a single media payload in its mediaObject
 * field. The parameterless constructor creates the Java instance along the same three paths as the
 * media object types, and MediaObject writes the field by passing the value's Java reference.
 * Because the field is typed as java.lang.Object, either a MeipaiImageObject or a
 * MeipaiVideoObject fits; the message then goes into MeipaiSendMessageRequest.Message.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;

namespace Com.Mivorix.Meipaimv.Sdk.Modelmsg
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mivorix.meipaimv.sdk.modelmsg']/class[@name='MeipaiMessage']"
	[global::Android.Runtime.Register ("com/mivorix/meipaimv/sdk/modelmsg/MeipaiMessage", DoNotGenerateAcw=true)]
	public class MeipaiMessage : global::Java.Lang.Object {
		/// <summary>
		/// Global reference to the Java message class, found on first use.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/mivorix/meipaimv/sdk/modelmsg/MeipaiMessage", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MeipaiMessage); }
		}

		/// <summary>
		/// Cached "&lt;init&gt;" ID for the no-argument Java constructor.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mivorix.meipaimv.sdk.modelmsg']/class[@name='MeipaiMessage']/constructor[@name='MeipaiMessage' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public MeipaiMessage () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns at once when a Java instance is already attached to this wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// For a C# subclass the Java peer of the subclass is created instead of the plain
			// message class.
			if (GetType () != typeof (MeipaiMessage)) {
				SetHandle (
					JNIEnv.StartCreateInstance (GetType (), "()V"),
					JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// The local reference from StartCreateInstance becomes this wrapper's handle before
			// FinishCreateInstance runs the constructor on it.
			SetHandle (
				JNIEnv.StartCreateInstance (class_ref, id_ctor),
				JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Field ID for mediaObject, signature "Ljava/lang/Object;".
		/// </summary>
		static IntPtr mediaObject_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mivorix.meipaimv.sdk.modelmsg']/class[@name='MeipaiMessage']/field[@name='mediaObject']"
		[Register ("mediaObject")]
		public global::Java.Lang.Object MediaObject {
			set {
				if (mediaObject_jfieldId == IntPtr.Zero)
					mediaObject_jfieldId = JNIEnv.GetFieldID (class_ref, "mediaObject", "Ljava/lang/Object;");
				// ToLocalJniHandle gives a new local reference to the value's Java object; only
				// that temporary reference is deleted in finally, not the object.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, mediaObject_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

	}
}
#pragma warning restore 1591
