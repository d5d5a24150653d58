/*
 * Wraps a Java object that implements the IErrrorCallback interface so managed code can call its
 * errorCall method, and lets Java reach a managed implementation through a cached native delegate.
 * The constructor first checks the handle against the interface class, then keeps the object's
 * runtime class as a global reference. ErrorCall and Dispose both rely on that reference. Calls
 * coming from Java enter at n_ErrorCall_Ljava_lang_String_ and are forwarded to the managed peer.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;

namespace Com.Mivorix.Meipaimv.Sdk.Openapi
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.mivorix.meipaimv.sdk.openapi']/interface[@name='IErrrorCallback']"
	[global::Android.Runtime.Register ("com/mivorix/meipaimv/sdk/openapi/IErrrorCallback", DoNotGenerateAcw=true)]
	internal class IErrrorCallbackInvoker : global::Java.Lang.Object, IErrrorCallback {

		/// <summary>
		/// The interface class is looked up once, in the static initializer, and Validate tests
		/// every incoming handle against it.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/mivorix/meipaimv/sdk/openapi/IErrrorCallback");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IErrrorCallbackInvoker); }
		}

		IntPtr class_ref;

		public static new IErrrorCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Com.Mivorix.Meipaimv.Sdk.Openapi.IErrrorCallback> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.mivorix.meipaimv.sdk.openapi.IErrrorCallback"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Setting the field to zero after deletion means a second Dispose skips the delete
			// instead of freeing the same global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IErrrorCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that dies with the current native frame, so
			// it is promoted to a global reference before being dropped.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_errorCall_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetErrorCall_Ljava_lang_String_Handler ()
		{
			// The wrapping delegate is built once and cached in a static field, so every Java-side
			// registration shares one instance.
			if (cb_errorCall_Ljava_lang_String_ == null)
				cb_errorCall_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ErrorCall_Ljava_lang_String_);
			return cb_errorCall_Ljava_lang_String_;
		}

		static void n_ErrorCall_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer leaves ownership of the incoming handles with the Java caller, which
			// frees them after this callback returns.
			global::Com.Mivorix.Meipaimv.Sdk.Openapi.IErrrorCallback __this = global::Java.Lang.Object.GetObject<Com.Mivorix.Meipaimv.Sdk.Openapi.IErrrorCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.ErrorCall (p0);
		}
#pragma warning restore 0169

		IntPtr id_errorCall_Ljava_lang_String_;
		public unsafe void ErrorCall (string p0)
		{
			// The method ID is resolved on first use and kept per instance, because it is looked
			// up on this object's own runtime class rather than on the interface.
			if (id_errorCall_Ljava_lang_String_ == IntPtr.Zero)
				id_errorCall_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "errorCall", "(Ljava/lang/String;)V");
			// The Java copy of the string is a local reference, which is deleted once the call
			// returns.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (Handle, id_errorCall_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

	}
}
