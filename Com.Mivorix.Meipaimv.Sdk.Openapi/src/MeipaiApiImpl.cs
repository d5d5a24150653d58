/*
 * Lets C# code drive a Java object of the SDK class over JNI; instances only ever wrap an existing
 * Java reference, since the only constructor is internal. Every member follows one pattern:
 * resolve a Java method ID by name and JNI signature on first use against class_ref, keep it in a
 * static field, then invoke it on this wrapper's Handle. HandleIntent and SendRequest pack their
 * two arguments into a stack-allocated JValue array and return the Java method's boolean.
 * SetIErrorCallbackInterface hands the Java side an IErrrorCallback object, whose errorCall
 * receives a single string.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;

namespace Com.Mivorix.Meipaimv.Sdk.Openapi
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mivorix.meipaimv.sdk.openapi']/class[@name='MeipaiApiImpl']"
	[global::Android.Runtime.Register ("com/mivorix/meipaimv/sdk/openapi/MeipaiApiImpl", DoNotGenerateAcw=true)]
	public sealed class MeipaiApiImpl : global::Java.Lang.Object {
		/// <summary>
		/// Global class reference that JNIEnv.FindClass fills in through the ref argument; it stays
		/// zero until the first lookup.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every method-ID lookup below starts here, so the class is found by name once and the
		/// cached handle is reused after that.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/mivorix/meipaimv/sdk/openapi/MeipaiApiImpl", ref java_class_handle);
			}
		}

		/// <summary>
		/// Tells the Java.Lang.Object base which Java class this wrapper is bound to, paired with
		/// ThresholdType for the matching C# type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MeipaiApiImpl); }
		}

		/// <summary>
		/// Adopts an existing Java reference; transfer says whether this wrapper takes over the
		/// local or global reference it is given.
		/// </summary>
		internal MeipaiApiImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method ID for isMeipaiAppInstalled; zero means it has not been looked up yet.
		/// </summary>
		static IntPtr id_isMeipaiAppInstalled;
		public bool IsMeipaiAppInstalled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mivorix.meipaimv.sdk.openapi']/class[@name='MeipaiApiImpl']/method[@name='isMeipaiAppInstalled' and count(parameter)=0]"
			[Register ("isMeipaiAppInstalled", "()Z", "")]
			get {
				// "()Z" is the JNI signature for no arguments and a boolean result; only the first
				// read pays for the lookup.
				if (id_isMeipaiAppInstalled == IntPtr.Zero)
					id_isMeipaiAppInstalled = JNIEnv.GetMethodID (class_ref, "isMeipaiAppInstalled", "()Z");
				// Nothing is cached on the C# side, so each read makes a fresh call into Java.
				return JNIEnv.CallBooleanMethod (Handle, id_isMeipaiAppInstalled);
			}
		}

		/// <summary>
		/// Cached ID for handleIntent; the name spells out the parameter types so each overload
		/// would get its own slot.
		/// </summary>
		static IntPtr id_handleIntent_Landroid_content_Intent_Lcom_mivorix_meipaimv_sdk_openapi_IMeipaiAPIEventHandler_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mivorix.meipaimv.sdk.openapi']/class[@name='MeipaiApiImpl']/method[@name='handleIntent' and count(parameter)=2 and parameter[1][@type='android.content.Intent'] and parameter[2][@type='com.mivorix.meipaimv.sdk.openapi.IMeipaiAPIEventHandler']]"
		[Register ("handleIntent", "(Landroid/content/Intent;Lcom/mivorix/meipaimv/sdk/openapi/IMeipaiAPIEventHandler;)Z", "")]
		public unsafe bool HandleIntent (global::Android.Content.Intent p0, global::Com.Mivorix.Meipaimv.Sdk.Openapi.IMeipaiAPIEventHandler p1)
		{
			if (id_handleIntent_Landroid_content_Intent_Lcom_mivorix_meipaimv_sdk_openapi_IMeipaiAPIEventHandler_ == IntPtr.Zero)
				id_handleIntent_Landroid_content_Intent_Lcom_mivorix_meipaimv_sdk_openapi_IMeipaiAPIEventHandler_ = JNIEnv.GetMethodID (class_ref, "handleIntent", "(Landroid/content/Intent;Lcom/mivorix/meipaimv/sdk/openapi/IMeipaiAPIEventHandler;)Z");
			// Arguments go in signature order: the Intent at index 0 and the event handler at
			// index 1; any other order would not match "(Landroid/content/Intent;...)Z".
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			return JNIEnv.CallBooleanMethod (Handle, id_handleIntent_Landroid_content_Intent_Lcom_mivorix_meipaimv_sdk_openapi_IMeipaiAPIEventHandler_, __args);
		}

		static IntPtr id_sendRequest_Landroid_app_Activity_Lcom_mivorix_meipaimv_sdk_modelbase_BaseRequest_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mivorix.meipaimv.sdk.openapi']/class[@name='MeipaiApiImpl']/method[@name='sendRequest' and count(parameter)=2 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='com.mivorix.meipaimv.sdk.modelbase.BaseRequest']]"
		[Register ("sendRequest", "(Landroid/app/Activity;Lcom/mivorix/meipaimv/sdk/modelbase/BaseRequest;)Z", "")]
		public unsafe bool SendRequest (global::Android.App.Activity p0, global::Com.Mivorix.Meipaimv.Sdk.Modelbase.BaseRequest p1)
		{
			// Same lazy lookup for sendRequest, keyed by its full signature.
			if (id_sendRequest_Landroid_app_Activity_Lcom_mivorix_meipaimv_sdk_modelbase_BaseRequest_ == IntPtr.Zero)
				id_sendRequest_Landroid_app_Activity_Lcom_mivorix_meipaimv_sdk_modelbase_BaseRequest_ = JNIEnv.GetMethodID (class_ref, "sendRequest", "(Landroid/app/Activity;Lcom/mivorix/meipaimv/sdk/modelbase/BaseRequest;)Z");
			JValue* __args = stackalloc JValue [2];
			// The Activity must come first and the BaseRequest second to match the signature; a
			// MeipaiSendMessageRequest can be passed here because it derives from BaseRequest.
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// Returns the boolean from Java sendRequest unchanged.
			return JNIEnv.CallBooleanMethod (Handle, id_sendRequest_Landroid_app_Activity_Lcom_mivorix_meipaimv_sdk_modelbase_BaseRequest_, __args);
		}

		static IntPtr id_setIErrorCallbackInterface_Lcom_mivorix_meipaimv_sdk_openapi_IErrrorCallback_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mivorix.meipaimv.sdk.openapi']/class[@name='MeipaiApiImpl']/method[@name='setIErrorCallbackInterface' and count(parameter)=1 and parameter[1][@type='com.mivorix.meipaimv.sdk.openapi.IErrrorCallback']]"
		[Register ("setIErrorCallbackInterface", "(Lcom/mivorix/meipaimv/sdk/openapi/IErrrorCallback;)V", "")]
		public unsafe void SetIErrorCallbackInterface (global::Com.Mivorix.Meipaimv.Sdk.Openapi.IErrrorCallback p0)
		{
			// "(L...IErrrorCallback;)V" takes one callback and returns nothing, hence the void
			// call below.
			if (id_setIErrorCallbackInterface_Lcom_mivorix_meipaimv_sdk_openapi_IErrrorCallback_ == IntPtr.Zero)
				id_setIErrorCallbackInterface_Lcom_mivorix_meipaimv_sdk_openapi_IErrrorCallback_ = JNIEnv.GetMethodID (class_ref, "setIErrorCallbackInterface", "(Lcom/mivorix/meipaimv/sdk/openapi/IErrrorCallback;)V");
			JValue* __args = stackalloc JValue [1];
			// The callback is passed by its Java reference, so the Java side can call its
			// errorCall later, outside this call.
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_setIErrorCallbackInterface_Lcom_mivorix_meipaimv_sdk_openapi_IErrrorCallback_, __args);
		}

	}
}
#pragma warning restore 1591
