/*
 * Binds the Java MeipaiAPIFactory class. It offers a constructor and two static createMeipaiApi
 * overloads that build a MeipaiApiImpl from a Context and a string, with an optional boolean. The
 * Java class handle is resolved lazily through class_ref and cached in java_class_handle. Static
 * method IDs are cached per overload, so every caller shares them. Each factory call converts the
 * string to a local Java string, invokes the static method, wraps the returned object as a managed
 * MeipaiApiImpl that owns the result, and frees the string in a finally block.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;

namespace Com.Mivorix.Meipaimv.Sdk.Openapi
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mivorix.meipaimv.sdk.openapi']/class[@name='MeipaiAPIFactory']"
	[global::Android.Runtime.Register ("com/mivorix/meipaimv/sdk/openapi/MeipaiAPIFactory", DoNotGenerateAcw=true)]
	public class MeipaiAPIFactory : global::Java.Lang.Object {
		/// <summary>
		/// Filled in by the first class_ref read and passed by ref to FindClass, which reuses it on
		/// later reads.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/mivorix/meipaimv/sdk/openapi/MeipaiAPIFactory", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MeipaiAPIFactory); }
		}

		/// <summary>
		/// Wraps an existing Java reference. The transfer argument decides whether this wrapper
		/// takes ownership of the handle.
		/// </summary>
		protected MeipaiAPIFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mivorix.meipaimv.sdk.openapi']/class[@name='MeipaiAPIFactory']/constructor[@name='MeipaiAPIFactory' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public MeipaiAPIFactory () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When a handle is already bound during base construction, no second Java instance is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass gets a Java instance of its own registered type, built from
				// GetType(), instead of a plain MeipaiAPIFactory.
				if (GetType () != typeof (MeipaiAPIFactory)) {
					SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// The static constructor ID is resolved on first use and shared by every later
				// construction of the exact base type.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		static IntPtr id_createMeipaiApi_Landroid_content_Context_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mivorix.meipaimv.sdk.openapi']/class[@name='MeipaiAPIFactory']/method[@name='createMeipaiApi' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
		[Register ("createMeipaiApi", "(Landroid/content/Context;Ljava/lang/String;)Lcom/mivorix/meipaimv/sdk/openapi/MeipaiApiImpl;", "")]
		public static unsafe global::Com.Mivorix.Meipaimv.Sdk.Openapi.MeipaiApiImpl? CreateMeipaiApi (global::Android.Content.Context? p0, string? p1)
		{
			if (id_createMeipaiApi_Landroid_content_Context_Ljava_lang_String_ == IntPtr.Zero)
				id_createMeipaiApi_Landroid_content_Context_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "createMeipaiApi", "(Landroid/content/Context;Ljava/lang/String;)Lcom/mivorix/meipaimv/sdk/openapi/MeipaiApiImpl;");
			// The string is copied into a local Java string before the try block, so the finally
			// below always has a reference to release.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				// The static call returns a local reference. TransferLocalRef hands it to the new
				// MeipaiApiImpl wrapper, and a null Java result becomes a null return.
				global::Com.Mivorix.Meipaimv.Sdk.Openapi.MeipaiApiImpl? __ret = global::Java.Lang.Object.GetObject<global::Com.Mivorix.Meipaimv.Sdk.Openapi.MeipaiApiImpl> (JNIEnv.CallStaticObjectMethod  (class_ref, id_createMeipaiApi_Landroid_content_Context_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Runs even when the call or the wrapping throws, so the Java string never
				// outlives this method.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		static IntPtr id_createMeipaiApi_Landroid_content_Context_Ljava_lang_String_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mivorix.meipaimv.sdk.openapi']/class[@name='MeipaiAPIFactory']/method[@name='createMeipaiApi' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='boolean']]"
		[Register ("createMeipaiApi", "(Landroid/content/Context;Ljava/lang/String;Z)Lcom/mivorix/meipaimv/sdk/openapi/MeipaiApiImpl;", "")]
		public static unsafe global::Com.Mivorix.Meipaimv.Sdk.Openapi.MeipaiApiImpl? CreateMeipaiApi (global::Android.Content.Context? p0, string? p1, bool p2)
		{
			// This overload has its own cached ID because the trailing Z in its signature makes it
			// a different Java method from the two-argument form.
			if (id_createMeipaiApi_Landroid_content_Context_Ljava_lang_String_Z == IntPtr.Zero)
				id_createMeipaiApi_Landroid_content_Context_Ljava_lang_String_Z = JNIEnv.GetStaticMethodID (class_ref, "createMeipaiApi", "(Landroid/content/Context;Ljava/lang/String;Z)Lcom/mivorix/meipaimv/sdk/openapi/MeipaiApiImpl;");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				// The boolean goes in the third slot, matching the Z at the end of the parameter
				// list, for three JValue slots in total.
				__args [2] = new JValue (p2);
				global::Com.Mivorix.Meipaimv.Sdk.Openapi.MeipaiApiImpl? __ret = global::Java.Lang.Object.GetObject<global::Com.Mivorix.Meipaimv.Sdk.Openapi.MeipaiApiImpl> (JNIEnv.CallStaticObjectMethod  (class_ref, id_createMeipaiApi_Landroid_content_Context_Ljava_lang_String_Z, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

	}
}
#pragma warning restore 1591
