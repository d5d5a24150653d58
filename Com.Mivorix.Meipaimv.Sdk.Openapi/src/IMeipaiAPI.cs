/*
 * Wraps a Java object that implements IMeipaiAPI and exposes its five operations to managed code:
 * an install check, an install-URL getter, intent handling, request sending and error-callback
 * registration. Each operation has two paths. The managed-to-Java path lazily resolves a method ID
 * on the runtime class captured by the constructor and invokes it through JNI. The Java-to-managed
 * path is a static n_ method, reached through a lazily built delegate, that resolves the managed
 * peers of its handles and calls the same member on them. The class reference must stay alive
 * until Dispose, because every method-ID lookup uses it.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;

namespace Com.Mivorix.Meipaimv.Sdk.Openapi
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.mivorix.meipaimv.sdk.openapi']/interface[@name='IMeipaiAPI']"
	[global::Android.Runtime.Register ("com/mivorix/meipaimv/sdk/openapi/IMeipaiAPI", DoNotGenerateAcw=true)]
	internal class IMeipaiAPIInvoker : global::Java.Lang.Object, IMeipaiAPI {

		/// <summary>
		/// Used only by Validate. Method lookups go through the per-instance class_ref instead.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/mivorix/meipaimv/sdk/openapi/IMeipaiAPI");

		/// <summary>
		/// Reports the object's concrete runtime class rather than the interface class, matching
		/// the class that the method IDs are resolved against.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IMeipaiAPIInvoker); }
		}

		IntPtr class_ref;

		public static new IMeipaiAPI GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Com.Mivorix.Meipaimv.Sdk.Openapi.IMeipaiAPI> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.mivorix.meipaimv.sdk.openapi.IMeipaiAPI"));
			return handle;
		}

		/// <summary>
		/// Frees the global class reference taken in the constructor and zeroes it, so disposing
		/// twice never deletes it twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs as a base-constructor argument, so a handle that is not an IMeipaiAPI
		/// throws InvalidCastException before the base takes ownership of it.
		/// </summary>
		public IMeipaiAPIInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is turned into a global one and then released, leaving
			// exactly one reference that Dispose later deletes.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_isMeipaiAppInstalled;
#pragma warning disable 0169
		static Delegate GetIsMeipaiAppInstalledHandler ()
		{
			// Each handler builds its delegate at most once and caches it in a static field shared
			// by all instances.
			if (cb_isMeipaiAppInstalled == null)
				cb_isMeipaiAppInstalled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsMeipaiAppInstalled);
			return cb_isMeipaiAppInstalled;
		}

		static bool n_IsMeipaiAppInstalled (IntPtr jnienv, IntPtr native__this)
		{
			// The Java caller keeps ownership of native__this, so the peer is looked up with
			// DoNotTransfer and nothing is released here.
			global::Com.Mivorix.Meipaimv.Sdk.Openapi.IMeipaiAPI __this = global::Java.Lang.Object.GetObject<Com.Mivorix.Meipaimv.Sdk.Openapi.IMeipaiAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsMeipaiAppInstalled;
		}
#pragma warning restore 0169

		IntPtr id_isMeipaiAppInstalled;
		public bool IsMeipaiAppInstalled {
			get {
				// Method IDs start as zero and are filled on first use. A Java class that lacks
				// the method therefore fails on first access, not at construction.
				if (id_isMeipaiAppInstalled == IntPtr.Zero)
					id_isMeipaiAppInstalled = JNIEnv.GetMethodID (class_ref, "isMeipaiAppInstalled", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isMeipaiAppInstalled);
			}
		}

		static Delegate cb_getMeipaiAppInstallUrl;
#pragma warning disable 0169
		static Delegate GetGetMeipaiAppInstallUrlHandler ()
		{
			if (cb_getMeipaiAppInstallUrl == null)
				cb_getMeipaiAppInstallUrl = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMeipaiAppInstallUrl);
			return cb_getMeipaiAppInstallUrl;
		}

		static IntPtr n_GetMeipaiAppInstallUrl (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mivorix.Meipaimv.Sdk.Openapi.IMeipaiAPI __this = global::Java.Lang.Object.GetObject<Com.Mivorix.Meipaimv.Sdk.Openapi.IMeipaiAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Hands Java a new local string reference built from the managed property; JNI
			// reclaims it when the native call returns to Java.
			return JNIEnv.NewString (__this.MeipaiAppInstallUrl);
		}
#pragma warning restore 0169

		IntPtr id_getMeipaiAppInstallUrl;
		public string MeipaiAppInstallUrl {
			get {
				if (id_getMeipaiAppInstallUrl == IntPtr.Zero)
					id_getMeipaiAppInstallUrl = JNIEnv.GetMethodID (class_ref, "getMeipaiAppInstallUrl", "()Ljava/lang/String;");
				// The returned jstring is a local reference. TransferLocalRef lets GetString
				// convert it and then delete it, so the reference does not build up across
				// repeated reads.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getMeipaiAppInstallUrl), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate cb_handleIntent_Landroid_content_Intent_Lcom_mivorix_meipaimv_sdk_openapi_IMeipaiAPIEventHandler_;
#pragma warning disable 0169
		static Delegate GetHandleIntent_Landroid_content_Intent_Lcom_mivorix_meipaimv_sdk_openapi_IMeipaiAPIEventHandler_Handler ()
		{
			if (cb_handleIntent_Landroid_content_Intent_Lcom_mivorix_meipaimv_sdk_openapi_IMeipaiAPIEventHandler_ == null)
				cb_handleIntent_Landroid_content_Intent_Lcom_mivorix_meipaimv_sdk_openapi_IMeipaiAPIEventHandler_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_HandleIntent_Landroid_content_Intent_Lcom_mivorix_meipaimv_sdk_openapi_IMeipaiAPIEventHandler_);
			return cb_handleIntent_Landroid_content_Intent_Lcom_mivorix_meipaimv_sdk_openapi_IMeipaiAPIEventHandler_;
		}

		static bool n_HandleIntent_Landroid_content_Intent_Lcom_mivorix_meipaimv_sdk_openapi_IMeipaiAPIEventHandler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Mivorix.Meipaimv.Sdk.Openapi.IMeipaiAPI __this = global::Java.Lang.Object.GetObject<Com.Mivorix.Meipaimv.Sdk.Openapi.IMeipaiAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Both arguments are borrowed from Java, so GetObject is told DoNotTransfer and reuses
			// or creates peers without taking the handles.
			global::Android.Content.Intent p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Mivorix.Meipaimv.Sdk.Openapi.IMeipaiAPIEventHandler p1 = global::Java.Lang.Object.GetObject<Com.Mivorix.Meipaimv.Sdk.Openapi.IMeipaiAPIEventHandler> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.HandleIntent (p0, p1);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_handleIntent_Landroid_content_Intent_Lcom_mivorix_meipaimv_sdk_openapi_IMeipaiAPIEventHandler_;
		public unsafe bool HandleIntent (global::Android.Content.Intent p0, global::Com.Mivorix.Meipaimv.Sdk.Openapi.IMeipaiAPIEventHandler p1)
		{
			// The signature
			// (Landroid/content/Intent;Lcom/mivorix/meipaimv/sdk/openapi/IMeipaiAPIEventHandler;)Z
			// names two object parameters and a boolean return. That is why two JValue slots are
			// stack-allocated and CallBooleanMethod is used.
			if (id_handleIntent_Landroid_content_Intent_Lcom_mivorix_meipaimv_sdk_openapi_IMeipaiAPIEventHandler_ == IntPtr.Zero)
				id_handleIntent_Landroid_content_Intent_Lcom_mivorix_meipaimv_sdk_openapi_IMeipaiAPIEventHandler_ = JNIEnv.GetMethodID (class_ref, "handleIntent", "(Landroid/content/Intent;Lcom/mivorix/meipaimv/sdk/openapi/IMeipaiAPIEventHandler;)Z");
			JValue* __args = stackalloc JValue [2];
			// The JValue slots carry the handles of the managed wrappers, so the wrappers must
			// stay alive until CallBooleanMethod returns.
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			bool __ret = JNIEnv.CallBooleanMethod (Handle, id_handleIntent_Landroid_content_Intent_Lcom_mivorix_meipaimv_sdk_openapi_IMeipaiAPIEventHandler_, __args);
			return __ret;
		}

		static Delegate cb_sendRequest_Landroid_app_Activity_Lcom_mivorix_meipaimv_sdk_modelbase_BaseRequest_;
#pragma warning disable 0169
		static Delegate GetSendRequest_Landroid_app_Activity_Lcom_mivorix_meipaimv_sdk_modelbase_BaseRequest_Handler ()
		{
			if (cb_sendRequest_Landroid_app_Activity_Lcom_mivorix_meipaimv_sdk_modelbase_BaseRequest_ == null)
				cb_sendRequest_Landroid_app_Activity_Lcom_mivorix_meipaimv_sdk_modelbase_BaseRequest_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_SendRequest_Landroid_app_Activity_Lcom_mivorix_meipaimv_sdk_modelbase_BaseRequest_);
			return cb_sendRequest_Landroid_app_Activity_Lcom_mivorix_meipaimv_sdk_modelbase_BaseRequest_;
		}

		static bool n_SendRequest_Landroid_app_Activity_Lcom_mivorix_meipaimv_sdk_modelbase_BaseRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Mivorix.Meipaimv.Sdk.Openapi.IMeipaiAPI __this = global::Java.Lang.Object.GetObject<Com.Mivorix.Meipaimv.Sdk.Openapi.IMeipaiAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.App.Activity p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Mivorix.Meipaimv.Sdk.Modelbase.BaseRequest p1 = global::Java.Lang.Object.GetObject<global::Com.Mivorix.Meipaimv.Sdk.Modelbase.BaseRequest> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.SendRequest (p0, p1);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_sendRequest_Landroid_app_Activity_Lcom_mivorix_meipaimv_sdk_modelbase_BaseRequest_;
		public unsafe bool SendRequest (global::Android.App.Activity p0, global::Com.Mivorix.Meipaimv.Sdk.Modelbase.BaseRequest p1)
		{
			// The method ID is looked up on the runtime class with the Activity-plus-BaseRequest
			// signature. A class that overloads sendRequest differently will not match.
			if (id_sendRequest_Landroid_app_Activity_Lcom_mivorix_meipaimv_sdk_modelbase_BaseRequest_ == IntPtr.Zero)
				id_sendRequest_Landroid_app_Activity_Lcom_mivorix_meipaimv_sdk_modelbase_BaseRequest_ = JNIEnv.GetMethodID (class_ref, "sendRequest", "(Landroid/app/Activity;Lcom/mivorix/meipaimv/sdk/modelbase/BaseRequest;)Z");
			// The argument array lives on the stack for this call only, and JNI reads it
			// synchronously during CallBooleanMethod.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			bool __ret = JNIEnv.CallBooleanMethod (Handle, id_sendRequest_Landroid_app_Activity_Lcom_mivorix_meipaimv_sdk_modelbase_BaseRequest_, __args);
			return __ret;
		}

		static Delegate cb_setIErrorCallbackInterface_Lcom_mivorix_meipaimv_sdk_openapi_IErrrorCallback_;
#pragma warning disable 0169
		static Delegate GetSetIErrorCallbackInterface_Lcom_mivorix_meipaimv_sdk_openapi_IErrrorCallback_Handler ()
		{
			if (cb_setIErrorCallbackInterface_Lcom_mivorix_meipaimv_sdk_openapi_IErrrorCallback_ == null)
				cb_setIErrorCallbackInterface_Lcom_mivorix_meipaimv_sdk_openapi_IErrrorCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetIErrorCallbackInterface_Lcom_mivorix_meipaimv_sdk_openapi_IErrrorCallback_);
			return cb_setIErrorCallbackInterface_Lcom_mivorix_meipaimv_sdk_openapi_IErrrorCallback_;
		}

		static void n_SetIErrorCallbackInterface_Lcom_mivorix_meipaimv_sdk_openapi_IErrrorCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Forwards a Java-side registration to the managed implementation. The callback
			// argument arrives as a borrowed handle and is wrapped as an IErrrorCallback peer.
			global::Com.Mivorix.Meipaimv.Sdk.Openapi.IMeipaiAPI __this = global::Java.Lang.Object.GetObject<Com.Mivorix.Meipaimv.Sdk.Openapi.IMeipaiAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Mivorix.Meipaimv.Sdk.Openapi.IErrrorCallback p0 = global::Java.Lang.Object.GetObject<Com.Mivorix.Meipaimv.Sdk.Openapi.IErrrorCallback> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.SetIErrorCallbackInterface (p0);
		}
#pragma warning restore 0169

		IntPtr id_setIErrorCallbackInterface_Lcom_mivorix_meipaimv_sdk_openapi_IErrrorCallback_;
		public unsafe void SetIErrorCallbackInterface (global::Com.Mivorix.Meipaimv.Sdk.Openapi.IErrrorCallback p0)
		{
			if (id_setIErrorCallbackInterface_Lcom_mivorix_meipaimv_sdk_openapi_IErrrorCallback_ == IntPtr.Zero)
				id_setIErrorCallbackInterface_Lcom_mivorix_meipaimv_sdk_openapi_IErrrorCallback_ = JNIEnv.GetMethodID (class_ref, "setIErrorCallbackInterface", "(Lcom/mivorix/meipaimv/sdk/openapi/IErrrorCallback;)V");
			// A single argument slot holds the callback's handle. Nothing is returned and no local
			// reference is created here, so no cleanup follows the call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_setIErrorCallbackInterface_Lcom_mivorix_meipaimv_sdk_openapi_IErrrorCallback_, __args);
		}

	}
}
