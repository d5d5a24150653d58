/*
 * Wraps a Java object that implements IMeipaiAPIEventHandler so managed code can deliver a
 * BaseResponse to it through onResponse, and lets Java deliver responses to a managed handler. The
 * constructor validates the handle and keeps the runtime class as a global reference, which
 * OnResponse uses for its lazy method-ID lookup and Dispose releases. Incoming Java calls go
 * through a statically cached delegate to n_OnResponse, which wraps the borrowed handles and
 * forwards the response object to the managed peer.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;

namespace Com.Mivorix.Meipaimv.Sdk.Openapi
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.mivorix.meipaimv.sdk.openapi']/interface[@name='IMeipaiAPIEventHandler']"
	[global::Android.Runtime.Register ("com/mivorix/meipaimv/sdk/openapi/IMeipaiAPIEventHandler", DoNotGenerateAcw=true)]
	internal class IMeipaiAPIEventHandlerInvoker : global::Java.Lang.Object, IMeipaiAPIEventHandler {

		/// <summary>
		/// Used only to check incoming handles in Validate before the base constructor accepts
		/// them.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/mivorix/meipaimv/sdk/openapi/IMeipaiAPIEventHandler");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IMeipaiAPIEventHandlerInvoker); }
		}

		IntPtr class_ref;

		public static new IMeipaiAPIEventHandler GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Com.Mivorix.Meipaimv.Sdk.Openapi.IMeipaiAPIEventHandler> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.mivorix.meipaimv.sdk.openapi.IMeipaiAPIEventHandler"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference at most once, because the field is zeroed after the
		/// first release.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IMeipaiAPIEventHandlerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class comes from the live object, not the interface, so the method lookups below
			// find the implementing class's onResponse.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onResponse_Lcom_mivorix_meipaimv_sdk_modelbase_BaseResponse_;
#pragma warning disable 0169
		static Delegate GetOnResponse_Lcom_mivorix_meipaimv_sdk_modelbase_BaseResponse_Handler ()
		{
			// Built on the first request and reused afterwards, because the same native entry
			// point serves every instance.
			if (cb_onResponse_Lcom_mivorix_meipaimv_sdk_modelbase_BaseResponse_ == null)
				cb_onResponse_Lcom_mivorix_meipaimv_sdk_modelbase_BaseResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnResponse_Lcom_mivorix_meipaimv_sdk_modelbase_BaseResponse_);
			return cb_onResponse_Lcom_mivorix_meipaimv_sdk_modelbase_BaseResponse_;
		}

		static void n_OnResponse_Lcom_mivorix_meipaimv_sdk_modelbase_BaseResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Mivorix.Meipaimv.Sdk.Openapi.IMeipaiAPIEventHandler __this = global::Java.Lang.Object.GetObject<Com.Mivorix.Meipaimv.Sdk.Openapi.IMeipaiAPIEventHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The response is wrapped with DoNotTransfer because Java still owns the reference for
			// the duration of the callback.
			global::Com.Mivorix.Meipaimv.Sdk.Modelbase.BaseResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Mivorix.Meipaimv.Sdk.Modelbase.BaseResponse> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.OnResponse (p0);
		}
#pragma warning restore 0169

		IntPtr id_onResponse_Lcom_mivorix_meipaimv_sdk_modelbase_BaseResponse_;
		public unsafe void OnResponse (global::Com.Mivorix.Meipaimv.Sdk.Modelbase.BaseResponse p0)
		{
			// The method ID is kept per instance and resolved only when it is still zero, so
			// repeated OnResponse calls pay for the lookup once.
			if (id_onResponse_Lcom_mivorix_meipaimv_sdk_modelbase_BaseResponse_ == IntPtr.Zero)
				id_onResponse_Lcom_mivorix_meipaimv_sdk_modelbase_BaseResponse_ = JNIEnv.GetMethodID (class_ref, "onResponse", "(Lcom/mivorix/meipaimv/sdk/modelbase/BaseResponse;)V");
			// One slot, holding the response's handle, matches the single-parameter void signature
			// used for the lookup.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_onResponse_Lcom_mivorix_meipaimv_sdk_modelbase_BaseResponse_, __args);
		}

	}
}
