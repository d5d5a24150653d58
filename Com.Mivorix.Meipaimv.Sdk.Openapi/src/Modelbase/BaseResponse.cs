/*
 * Wraps the SDK's Java base response class and exposes only its integer errCode field, read-only.
 * The field ID is looked up on first read with the JNI type "I" and cached in a static.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;

namespace Com.Mivorix.Meipaimv.Sdk.Modelbase
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mivorix.meipaimv.sdk.modelbase']/class[@name='BaseResponse']"
	[global::Android.Runtime.Register ("com/mivorix/meipaimv/sdk/modelbase/BaseResponse", DoNotGenerateAcw=true)]
	public class BaseResponse : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/mivorix/meipaimv/sdk/modelbase/BaseResponse", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (BaseResponse); }
		}

		/// <summary>
		/// Protected: a BaseResponse in C# only comes from wrapping a Java reference.
		/// </summary>
		protected BaseResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr errCode_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mivorix.meipaimv.sdk.modelbase']/class[@name='BaseResponse']/field[@name='errCode']"
		[Register ("errCode")]
		public int ErrCode {
			// Each read fetches the current Java field value; nothing is copied or kept in C#.
			get {
				if (errCode_jfieldId == IntPtr.Zero)
					errCode_jfieldId = JNIEnv.GetFieldID (class_ref, "errCode", "I");
				return JNIEnv.GetIntField (Handle, errCode_jfieldId);
			}
		}

	}
}
#pragma warning restore 1591
