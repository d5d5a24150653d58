/*
 * Wraps the SDK's Java base request class and exposes its transaction string field to C# as a
 * write-only property. The field ID is resolved once and cached; MeipaiSendMessageRequest builds
 * on this class and adds its own fields.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;

namespace Com.Mivorix.Meipaimv.Sdk.Modelbase
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mivorix.meipaimv.sdk.modelbase']/class[@name='BaseRequest']"
	[global::Android.Runtime.Register ("com/mivorix/meipaimv/sdk/modelbase/BaseRequest", DoNotGenerateAcw=true)]
	public class BaseRequest : global::Java.Lang.Object {
		/// <summary>
		/// Global reference to the Java class, filled in by FindClass on first use.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/mivorix/meipaimv/sdk/modelbase/BaseRequest", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (BaseRequest); }
		}

		/// <summary>
		/// Protected, so C# code gets a BaseRequest only by wrapping a Java reference or by
		/// constructing a subclass.
		/// </summary>
		protected BaseRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Field ID for transaction, zero until the first write.
		/// </summary>
		static IntPtr transaction_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mivorix.meipaimv.sdk.modelbase']/class[@name='BaseRequest']/field[@name='transaction']"
		[Register ("transaction")]
		public string Transaction {
			set {
				if (transaction_jfieldId == IntPtr.Zero)
					transaction_jfieldId = JNIEnv.GetFieldID (class_ref, "transaction", "Ljava/lang/String;");
				// Converts the C# string into a new local Java string reference.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, transaction_jfieldId, native_value);
				} finally {
					// Deleting the local reference in finally releases it even if SetField throws;
					// the object stored in the field stays reachable from the Java side.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

	}
}
#pragma warning restore 1591
