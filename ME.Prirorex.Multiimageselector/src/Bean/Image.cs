using System;
using Android.Runtime;

namespace ME.Prirorex.Multi_image_selector.Bean {
	// Metadata.xml XPath class reference: path="/api/package[@name='me.prirorex.multi_image_selector.bean']/class[@name='Image']"
	[global::Android.Runtime.Register ("me/prirorex/multi_image_selector/bean/Image", DoNotGenerateAcw=true)]
	public class Image : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("me/prirorex/multi_image_selector/bean/Image", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Image); }
		}

		protected Image (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
