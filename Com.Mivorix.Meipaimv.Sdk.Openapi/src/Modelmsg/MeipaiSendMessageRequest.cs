/*
 * Wraps the SDK's Java request for sending a message, so it is what gets passed to
 * MeipaiApiImpl.SendRequest. It is created with the parameterless constructor, then Message (a
 * MeipaiMessage holding the media object) and Scene are written to their Java fields, and
 * Transaction comes from BaseRequest. Its own class_ref hides the base class's, so constructor and
 * field lookups here resolve against the subclass, while Transaction still uses BaseRequest's
 * lookup; a field ID from the superclass still applies to a subclass instance. All setters are
 * write-only and keep no C# copy.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;

namespace Com.Mivorix.Meipaimv.Sdk.Modelmsg
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mivorix.meipaimv.sdk.modelmsg']/class[@name='MeipaiSendMessageRequest']"
	[global::Android.Runtime.Register ("com/mivorix/meipaimv/sdk/modelmsg/MeipaiSendMessageRequest", DoNotGenerateAcw=true)]
	public class MeipaiSendMessageRequest : global::Com.Mivorix.Meipaimv.Sdk.Modelbase.BaseRequest {
		/// <summary>
		/// new hides BaseRequest.java_class_handle so each class caches its own class reference.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Lookups in this class go through this reference, so message and scene are resolved on
		/// MeipaiSendMessageRequest itself.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/mivorix/meipaimv/sdk/modelmsg/MeipaiSendMessageRequest", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MeipaiSendMessageRequest); }
		}

		/// <summary>
		/// Constructor ID of this class; separate from any base-class ID, so the Java object
		/// created is a MeipaiSendMessageRequest.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mivorix.meipaimv.sdk.modelmsg']/class[@name='MeipaiSendMessageRequest']/constructor[@name='MeipaiSendMessageRequest' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public MeipaiSendMessageRequest () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// An already attached Java instance is kept and nothing new is created.
			if (Handle != IntPtr.Zero)
				return;

			// A C# subclass gets its own Java peer type created from GetType().
			if (GetType () != typeof (MeipaiSendMessageRequest)) {
				SetHandle (
					JNIEnv.StartCreateInstance (GetType (), "()V"),
					JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// Allocate, take ownership of the local reference, then run the Java constructor;
			// FinishCreateInstance needs the handle that SetHandle has just stored.
			SetHandle (
				JNIEnv.StartCreateInstance (class_ref, id_ctor),
				JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Field ID for message, typed as MeipaiMessage in the signature, so the stored object has
		/// to be a MeipaiMessage on the Java side.
		/// </summary>
		static IntPtr message_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mivorix.meipaimv.sdk.modelmsg']/class[@name='MeipaiSendMessageRequest']/field[@name='message']"
		[Register ("message")]
		public global::Com.Mivorix.Meipaimv.Sdk.Modelmsg.MeipaiMessage Message {
			set {
				if (message_jfieldId == IntPtr.Zero)
					message_jfieldId = JNIEnv.GetFieldID (class_ref, "message", "Lcom/mivorix/meipaimv/sdk/modelmsg/MeipaiMessage;");
				// Temporary local reference to the message's Java object, dropped in finally after
				// the field has been set.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, message_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Field ID for the integer scene field ("I").
		/// </summary>
		static IntPtr scene_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mivorix.meipaimv.sdk.modelmsg']/class[@name='MeipaiSendMessageRequest']/field[@name='scene']"
		[Register ("scene")]
		public int Scene {
			set {
				if (scene_jfieldId == IntPtr.Zero)
					scene_jfieldId = JNIEnv.GetFieldID (class_ref, "scene", "I");
				// An int is written directly, so no local reference is created or released here.
				JNIEnv.SetField (Handle, scene_jfieldId, value);
			}
		}

	}
}
#pragma warning restore 1591
